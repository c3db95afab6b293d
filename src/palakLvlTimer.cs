/*
 * Fills a Slider from 0 to 1 over timeVal seconds, one step per second, and calls the palak UI
 * manager's onFail when it is full. count lives in a field, so stopping and restarting the
 * coroutine continues where it left off.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class palakLvlTimer : MonoBehaviour {

    PalakUiManager uiObj;
    float count;
    float total;
    Slider val;

    public float timeVal;

    // Use this for initialization
    void Start () {
        uiObj = FindObjectOfType<PalakUiManager>();
        val = this.gameObject.GetComponent<Slider>();
        StartMCQTimer();
    }

    public void StartMCQTimer() {
        StartCoroutine("StartTimer", timeVal);
    }

    IEnumerator StartTimer(float timeInSeconds) {
        total = timeInSeconds;
        while (count < total) {
            count++;
            val.value = count / total;
            yield return new WaitForSeconds(1.0f);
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
        StartCoroutine("StartTimer", total);
    }

    /// <summary>
    /// Raises the limit: with total 60 and count 40, onContinue(10) makes total 70 and the bar next
    /// shows 41/70.
    /// </summary>
    public void onContinue(float timeToAdd) {
        StartCoroutine("StartTimer", (timeToAdd + total));
    }
}
