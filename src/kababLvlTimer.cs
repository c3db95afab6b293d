/*
 * Fills a Slider over a level time limit, one step per second, and calls kababUiManager.onFail
 * when it is full. Pause stops the coroutine. Resume and continue restart it, keeping the elapsed
 * count.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class kababLvlTimer : MonoBehaviour
{
    kababUiManager uiObj;
    /// <summary>
    /// Not reset when the coroutine restarts, so resuming continues from the elapsed seconds.
    /// </summary>
    float count;
    float total;
    Slider val;
    public float timeVal;
    void Start() {
        uiObj = FindObjectOfType<kababUiManager>();
        val = gameObject.GetComponent<Slider>();
        StartMCQTimer();
    }

    public void StartMCQTimer() {
        StartCoroutine("StartTimer", timeVal);
    }
    /// <summary>
    /// With total 30, count goes from 1 to 30 and the slider from 1/30 to 1. The fail comes about
    /// 30 seconds in. WaitForSeconds uses scaled time, so it stalls while timeScale is 0.
    /// </summary>
    IEnumerator StartTimer(float timeInSeconds) {
        total = timeInSeconds;
        while (count < total) {
            count++;

            val.value = count / total;
            yield return new WaitForSeconds(1f);
        }

        OnTimeRanOut();
    }

    void OnTimeRanOut() {
        StopCoroutine("StartTimer");
        uiObj.onFail();
    }

    public void OnGamePause() {
        StopCoroutine("StartTimer");
    }

    public void OnGameResume() {
        StopCoroutine("StartTimer");
        StartCoroutine("StartTimer", total);
    }

    public void onContinue(float timeToAdd) {
        // Extends the limit: with total 30 and timeToAdd 10, the slider runs on to 40.
        StartCoroutine("StartTimer", timeToAdd + total);
    }
}
