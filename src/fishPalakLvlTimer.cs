/*
 * Advances a slider by 1/timeVal each second and calls fishPalakUiManager.onFail when count
 * reaches timeVal. Since count is a field, the restart in OnGameResume continues from the current
 * fill.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class fishPalakLvlTimer : MonoBehaviour
{
    fishPalakUiManager uiObj;
    Slider val;
    float count,total;
    public float timeVal;
    // Start is called before the first frame update
    void Start()
    {
            uiObj = FindObjectOfType<fishPalakUiManager>();
            val = gameObject.GetComponent<Slider>();

            StartMCQTimer();
    }
    public void StartMCQTimer()
    {
        StartCoroutine("StartTimer",timeVal);
    }
    IEnumerator StartTimer(float timeInSeconds)
	{
        total =timeInSeconds;
        while(count < total)
        {
            count++;
            val.value = count/total;
            yield return new WaitForSeconds(1f);
        }

        OnTimeRanOut();
    }
    
     void OnTimeRanOut()
     {
        StopCoroutine("StartTimer");
        uiObj.onFail();
     }
     public void OnGamePause()
     {
        StopCoroutine("StartTimer");
     }
     public void OnGameResume()
     {
        StartCoroutine("StartTimer",total);
     }

     public void onContinue(float timeToAdd)
     {
          // Raises the limit without resetting count: a timer that failed at 60 and gets 20 more
          // runs another 20 seconds before failing again.
          StartCoroutine("StartTimer",timeToAdd + total);
     }
}
