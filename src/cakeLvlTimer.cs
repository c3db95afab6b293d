/*
 * Fills a Slider from 0 to 1 over timeVal seconds, one step per second, and calls
 * cakeUiManager.onFail once it is full. count is never reset, so pause, resume and continue all
 * carry on from the seconds already spent.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class cakeLvlTimer : MonoBehaviour
{
    cakeUiManager uiObj;
    // Use this for initialization
    float count, total;
    Slider val;
    public float timeVal;
    void Start()
    {
        uiObj = FindObjectOfType<cakeUiManager>();
        val = gameObject.GetComponent<Slider>();
        StartMCQTimer();
    }

    public void StartMCQTimer()
    {
        // Started by name so StopCoroutine("StartTimer") can stop it.
        StartCoroutine("StartTimer", timeVal);
    }


    /// <summary>
    /// Each tick sets the slider to count/total. With total 30, the value is 0.5 after 15 ticks.
    /// WaitForSeconds uses scaled time, so it stalls while Time.timeScale is 0.
    /// </summary>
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
    /// This restarts with a larger total and keeps count. At count 30, total 30 and timeToAdd 10,
    /// ten more ticks run and the first one shows 31/40.
    /// </summary>
    public void onContinue(float timeToAdd)
    {
        StartCoroutine("StartTimer", timeToAdd + total);
    }
}
