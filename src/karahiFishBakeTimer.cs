/*
 * Counts down from timeVal in one-second steps, shown as mm:ss. When it reaches 0 it calls
 * collisionDetectionKarahi.showBakedChiken and hides its clock image and first child. stoptimer
 * and ResumeTimer pause and continue it from the last remaining value.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class karahiFishBakeTimer : MonoBehaviour
{
    collisionDetectionKarahi karahiObj;
    public Text timeText;
    /// <summary>
    /// timer mirrors count so ResumeTimer can continue from the seconds left.
    /// </summary>
    int count, timer;
    public int timeVal;
    void Start() {
        karahiObj = FindObjectOfType<collisionDetectionKarahi>();
        timer = timeVal;
        StartCoroutine("StartTimer", timeVal);
    }

    IEnumerator StartTimer(int timeInSeconds) {
        count = timeInSeconds;
        // The count is decremented before display, so a timeVal of 60 first shows "00:59". A
        // timeVal of 0 skips the loop and runs out at once.
        while (count != 0) {
            count--;
            timer = count;
            // Integer division and modulo split seconds, for example 75 gives "01:15".
            int min = Mathf.FloorToInt(count / 60);
            int sec = Mathf.FloorToInt(count % 60);

            timeText.text = min.ToString("00") + ":" + sec.ToString("00");
            yield return new WaitForSeconds(1f);
        }

        OnTimeRanOut();
    }

    void OnTimeRanOut() {
        Debug.Log("time ran out");
        StopCoroutine("StartTimer");
        karahiObj.showBakedChiken();
        GetComponent<Image>().enabled = false;
        transform.GetChild(0).gameObject.SetActive(false);
    }

    public void stoptimer() {
        StopCoroutine("StartTimer");
    }

    public void ResumeTimer() {
        StartCoroutine("StartTimer", timer);
    }




}
