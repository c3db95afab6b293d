/*
 * Runs the palak level's two countdown clocks in whole seconds: 30 s for the pan stage and 15 s
 * for the palak stage, both writing mm:ss into timeText. When the first ends, it hides the clock,
 * tells the pan script to show the finished chicken, and 2 s later swaps the karahi object for the
 * palak one. When the second ends, palakObj shows the finished dish. The coroutines are started by
 * name so they can be stopped by name.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

public class palakBakeTimer : MonoBehaviour {
    PalakUiManager uiObj;
    collisionKarahiPalak karahiObj;
    public MalaiPalakRecipe palakObj;
    public GameObject karahi, palak;
    public Text timeText;
    int count;
    int timer;

    // Use this for initialization
    void Start() {
        uiObj = FindObjectOfType<PalakUiManager>();
        karahiObj = FindObjectOfType<collisionKarahiPalak>();
    }

    public void startFirstTimer() {
        StartCoroutine("StartTimer", 30);
    }

    /// <summary>
    /// Counts down before each wait, so from 30 the first text is 00:29 and 00:00 shows during the
    /// last second; the clock ends after 30 one-second waits.
    /// </summary>
    IEnumerator StartTimer(int timeInSeconds) {
        count = timeInSeconds;
        while (count != 0) {
            count--;
            // timer keeps the remaining count for ResumeTimer: stopped after 10 ticks, timer is 20
            // and resuming shows 00:19 next.
            timer = count;
            int min = Mathf.FloorToInt(count / 60);
            int sec = Mathf.FloorToInt(count % 60);
            timeText.text = min.ToString("00") + ":" + sec.ToString("00");
            yield return new WaitForSeconds(1.0f);
        }
        OnTimeRanOut();
    }

    void OnTimeRanOut() {
        Debug.Log("time ran out");
        StopCoroutine("StartTimer");
        GetComponent<Image>().enabled = false;
        transform.GetChild(0).gameObject.SetActive(false);
        karahiObj.showBakedChiken();
        StartCoroutine(goToPalak());
    }

    public void stoptimer() {
        StopCoroutine("StartTimer");
    }

    public void ResumeTimer() {
        StartCoroutine("StartTimer", timer);
    }


    IEnumerator goToPalak() {
        yield return new WaitForSeconds(2);
        karahi.SetActive(false);
        palak.SetActive(true);
    }

    //<----------------Palak Bake Timer------------------>
    public void startPalakBaking() {
        StartCoroutine("StartPalakTimer", 15);
    }

    IEnumerator StartPalakTimer(int timeInSeconds) {
        count = timeInSeconds;
        while (count != 0) {
            count--;
            timer = count;
            int min = Mathf.FloorToInt(count / 60);
            int sec = Mathf.FloorToInt(count % 60);
            timeText.text = min.ToString("00") + ":" + sec.ToString("00");
            yield return new WaitForSeconds(1.0f);
        }
        OnPalakTimeRanOut();
    }

    void OnPalakTimeRanOut() {
        StopCoroutine("StartPalakTimer");
        GetComponent<Image>().enabled = false;
        transform.GetChild(0).gameObject.SetActive(false);
        palakObj.showBakedMalaiPalak();
    }
}
