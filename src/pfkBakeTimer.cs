/*
 * Provides the same pair of whole-second countdowns as the palak clock (30 s, then 15 s), shown as
 * mm:ss in timeText. It looks up a pfkUiManager instead of the palak manager. When the first
 * countdown ends, the pan script shows the finished chicken and karahi gives way to palak after 2
 * s. When the second ends, palakObj shows the finished dish. Starting coroutines by name lets
 * stoptimer end them by the same name.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

public class pfkBakeTimer : MonoBehaviour {
    pfkUiManager uiObj;
    collisionKarahiPalak karahiObj;
    public MalaiPalakRecipe palakObj;
    public GameObject karahi, palak;
    public Text timeText;
    int count;
    int timer;

    // Use this for initialization
    void Start() {
        uiObj = FindObjectOfType<pfkUiManager>();
        karahiObj = FindObjectOfType<collisionKarahiPalak>();
    }

    public void startFirstTimer() {
        StartCoroutine("StartTimer", 30);
    }

    /// <summary>
    /// The decrement comes before the text update, so a 15 s run shows 00:14 first and calls the
    /// end handler after 15 waits.
    /// </summary>
    IEnumerator StartTimer(int timeInSeconds) {
        count = timeInSeconds;
        while (count != 0) {
            count--;
            // timer mirrors the remaining seconds for ResumeTimer, which restarts only the first
            // countdown from that value.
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
