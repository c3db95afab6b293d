/*
 * Fills a slider from empty to full, one step per second over timeVal seconds, and then reports a
 * fail to fishKababUiManager. Because count is a field, stopping and restarting the coroutine
 * resumes from the current fill.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class fishKababLvlTimer : MonoBehaviour
{
    fishKababUiManager uiObj;
    Slider val;
    float count,total;
    public float timeVal;
    // Start is called before the first frame update
    void Start()
    {
            uiObj = FindObjectOfType<fishKababUiManager>();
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
        // With a timeVal of 60, the slider shows 1/60 at once and 0.5 after 30 steps, and the
        // level fails once count reaches 60. A total of 0 fails at once.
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
          StartCoroutine("StartTimer",timeToAdd + total);
     }
}
