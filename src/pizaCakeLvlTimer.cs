/*
 * Drives a Slider as a level clock. A coroutine adds one to count each second, sets the slider to
 * count over total, and calls onFail on pizaCakeUiManager when count reaches total. Pause stops
 * the coroutine, while resume and onContinue restart it with count kept.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class pizaCakeLvlTimer : MonoBehaviour
{
    pizaCakeUiManager uiObj;
    float count = 0;
    float total;
    Slider val;
    public float timeVal;
    void Start()
    {
        uiObj = FindObjectOfType<pizaCakeUiManager>();
        val = this.gameObject.GetComponent<Slider>();
        StartMCQTimer();
    }
    public void StartMCQTimer()
    {
        StartCoroutine("StartTimer", timeVal);

    }
    IEnumerator StartTimer(float timeInSeconds)
    {
        total = timeInSeconds;
        // With timeVal 60, the slider reaches 1 on the 60th step and the level fails one second
        // later; a timeVal of 0 fails at once inside Start.
        while (count < total)
        {
            count += 1;
            val.value = count / total;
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
        // Restarts with the current limit; count is kept, so no elapsed time is lost.
        StartCoroutine("StartTimer", total);
    }

    public void onContinue(float timeToAdd)
    {
        // Extends the limit: with total 60 and count 60, adding 15 makes total 75, and the slider
        // drops to 61/75 on the next step.
        StartCoroutine("StartTimer", timeToAdd + total);

    }
}
