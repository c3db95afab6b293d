/*
 * Runs a two-stage bake countdown on the clock. The 30 s first stage ends by hiding the clock,
 * showing the baked result through collisionKarahiPalak and, two seconds later, swapping the
 * karahi object for the palak one. The 15 s second stage ends by hiding the clock and calling
 * MalaiPalakRecipe. Both stages share count and timer, and fishPalakUiManager starts each one
 * after enabling the clock.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class fishPalakBakeTimer : MonoBehaviour
{
    fishPalakUiManager uiObj;
    collisionKarahiPalak karahiObj;
    public MalaiPalakRecipe palakObj;

    public GameObject karahi;
    public GameObject palak;

    public Text timeText;
    int count;
    int timer;
    // Start is called before the first frame update
    void Start()
    {
        uiObj = FindObjectOfType<fishPalakUiManager>();
        karahiObj = FindObjectOfType<collisionKarahiPalak>();
    }
  public void startFirstTimer()
    {
        StartCoroutine("StartTimer",30);
    }
    IEnumerator StartTimer(int timeInSeconds)
	{
        count = timeInSeconds;
        // The count drops before each wait: 30 shows 00:29 at once and 00:00 on the last step,
        // then runs out one second later. A remaining 75 shows as 01:15.
        while(count!= 0)
        {
            count--;
            // timer keeps the last value shown, so ResumeTimer can restart the countdown from
            // there.
            timer = count;
            int minutes = Mathf.FloorToInt(count/60);
			int seconds = Mathf.FloorToInt(count%60);
			timeText.text = minutes.ToString("00") + ":" + seconds.ToString("00");
            yield return new WaitForSeconds(1f);
        }

        OnTimeRanOut();
    }

     void OnTimeRanOut() {
        Debug.Log("time ran out");
         StopCoroutine("StartTimer");
         // Hides the same image and child that fishPalakUiManager turned on before this stage
         // began.
         GetComponent<Image>().enabled = false;
        transform.GetChild(0).gameObject.SetActive(false);
         karahiObj.showBakedChiken();
         StartCoroutine(goToPalak());
    }
    public void stoptimer()
      {
           // stoptimer and ResumeTimer act only on the first-stage coroutine name.
           StopCoroutine("StartTimer");
      }
      public void ResumeTimer()
      {
           StartCoroutine("StartTimer",timer);
      }

     IEnumerator goToPalak()
     {
         yield return new WaitForSeconds(2f);
         karahi.SetActive(false);
         palak.SetActive(true);
     }

     public void startPalakBaking()
     {
         StartCoroutine("StartPalakTimer",15);
     }
     IEnumerator StartPalakTimer(int timeInSeconds)
    {
        count = timeInSeconds;
        while(count!= 0)
        {
            count--;
            timer = count;
            int minutes = Mathf.FloorToInt(count/60);
			int seconds = Mathf.FloorToInt(count%60);
			timeText.text = minutes.ToString("00") + ":" + seconds.ToString("00");
            yield return new WaitForSeconds(1f);
        }

        OnPalakTimeRanOut();
    }

     void OnPalakTimeRanOut() {
         StopCoroutine("StartPalakTimer");
         GetComponent<Image>().enabled = false;
        transform.GetChild(0).gameObject.SetActive(false);
         palakObj.showBakedMalaiPalak();
    }
}
