/*
 * Advances a Slider one step per second up to a time limit, then calls karahiFishUiManager.onFail.
 * Pausing stops the coroutine, and resume or continue restart it with the elapsed count kept.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class karahiFishLvlTimer : MonoBehaviour
{
    karahiFishUiManager uiObj;
    /// <summary>
    /// Kept across restarts, so resuming continues rather than starting over.
    /// </summary>
    float count;
    float total;
    Slider val;
    public float timeVal;
    void Start() {
        uiObj = FindObjectOfType<karahiFishUiManager>();
        val = gameObject.GetComponent<Slider>();
        StartMCQTimer();
    }

    public void StartMCQTimer() {
        StartCoroutine("StartTimer", timeVal);
    }
    /// <summary>
    /// With total 20, the slider moves from 1/20 to 1 and the fail comes about 20 seconds in.
    /// Scaled WaitForSeconds stops while timeScale is 0.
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
        // Adds time to the limit: with total 20 and timeToAdd 5, the run continues to 25.
        StartCoroutine("StartTimer", timeToAdd + total);
    }
}
