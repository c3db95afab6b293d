/*
 * Fills a Slider over timeVal seconds, one step per second, and calls the pfkUiManager's onFail
 * when count reaches total. Because count is a field, pausing and resuming keep progress.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class pfkLvlTimer : MonoBehaviour {
    pfkUiManager uiObj;
    float count;
    float total;
    Slider val;

    public float timeVal;

    // Use this for initialization
    void Start () {
        uiObj = FindObjectOfType<pfkUiManager>();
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

    /// <summary>
    /// Restarts with the same total; with total 30 and count 12, the bar continues at 13/30.
    /// </summary>
    public void OnGameResume() {
        StartCoroutine("StartTimer", total);
    }

    public void onContinue(float timeToAdd) {
        StartCoroutine("StartTimer", (timeToAdd + total));
    }
}
