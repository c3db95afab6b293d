/*
 * Paired with pizaCakeUiManagerPizza1, which stops the coroutine when its pause menu opens and
 * restarts it on resume. count survives both, so the slider continues from where it stopped, and
 * WaitForSeconds uses scaled time, so the clock also halts while the time scale is 0.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Countdown slider that fills from 0 to 1 once a second and fails the level through
/// pizaCakeUiManagerPizza1 when full.
/// </summary>
public class pizaCakeLvlTimerPizza1 : MonoBehaviour
{
     pizaCakeUiManagerPizza1 uiObj;
    float count = 0;
    float total;
    Slider val;
    public float timeVal;
    void Start()
    {
        uiObj = FindObjectOfType<pizaCakeUiManagerPizza1>();
        val = this.gameObject.GetComponent<Slider>();
        StartMCQTimer();
    }
    public void StartMCQTimer()
    {
        StartCoroutine("StartTimer", timeVal);

    }
    IEnumerator StartTimer(float timeInSeconds)
    {
        // Each restart overwrites total, so the limit passed most recently is the one that
        // applies.
        total = timeInSeconds;
        while (count < total)
        {
            count += 1;
            val.value = count / total;
            // The wait follows the update, so a 30-second limit fills the slider on the 30th step
            // and fails one second after it.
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
        // Passing total instead of timeVal keeps any time already added through onContinue.
        StartCoroutine("StartTimer", total);
    }

    public void onContinue(float timeToAdd)
    {
        // With total 40 and count 40, adding 10 sets total to 50, and the slider drops back to
        // 41/50.
        StartCoroutine("StartTimer", timeToAdd + total);

    }
}
