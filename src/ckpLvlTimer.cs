/*
 * Fills a Slider one step per second over timeVal seconds and calls ckpUiManager.onFail once it is
 * full. Pausing stops the named coroutine and resuming restarts it with the same total. count is
 * never reset, so progress carries over.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ckpLvlTimer : MonoBehaviour
{
    ckpUiManager uiObj;
    // Use this for initialization
    float count, total;
    Slider val;
    public float timeVal;
    void Start()
    {
        uiObj = FindObjectOfType<ckpUiManager>();
        val = gameObject.GetComponent<Slider>();
        StartMCQTimer();
    }

    public void StartMCQTimer()
    {
        StartCoroutine("StartTimer", timeVal);
    }


    IEnumerator StartTimer(float timeInSeconds)
    {
        total = timeInSeconds;
       
        while (count < total)
        {
            count++;
            val.value = count / total;
            yield return new WaitForSeconds(1.0f);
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
        StartCoroutine("StartTimer", total);
    }

    /// <summary>
    /// Adds timeToAdd to the total without resetting count. For example, 20 of 20 seconds plus 5
    /// runs five more ticks.
    /// </summary>
    public void onContinue(float timeToAdd)
    {
        StartCoroutine("StartTimer", timeToAdd + total);
    }
}
