/*
 * Counts down timeVal seconds on timeText in mm:ss. At zero, it calls showBakedChiken on the
 * scene's collisionDetectionKarahi and hides its own image and first child. timer holds the
 * remaining seconds, which ResumeTimer uses to continue after stoptimer.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class karahiPrawnBakeTimer : MonoBehaviour
{
    collisionDetectionKarahi karahiObj;
    public Text timeText;
    int count;
    int timer;
    public int timeVal;
    // Start is called before the first frame update
    void Start()
    {
        karahiObj = FindObjectOfType<collisionDetectionKarahi>();
        timer = timeVal;
        StartCoroutine("StartTimer", timeVal);
    }
    //count down
    IEnumerator StartTimer(int timeInSeconds)
    {
        count = timeInSeconds;
        while (count != 0)
        {
            // Decrements before displaying: timeVal 90 first shows 01:29, and the final 00:00
            // lasts one second before OnTimeRanOut.
            count--;
            timer = count;
            int min = Mathf.FloorToInt(count / 60);
            int sec = Mathf.FloorToInt(count % 60);
            timeText.text = min.ToString("00") + ":" + sec.ToString("00");
            yield return new WaitForSeconds(1f);
        }
        OnTimeRanOut();
    }

    void OnTimeRanOut()
    {
        Debug.Log("time ran out");
        // Only name-started coroutines respond to this string stop, which matches how StartTimer
        // is always launched.
        StopCoroutine("StartTimer");
        karahiObj.showBakedChiken();
        GetComponent<Image>().enabled = false;
        transform.GetChild(0).gameObject.SetActive(false);
    }

    public void stoptimer()
    {
        StopCoroutine("StartTimer");
    }
    public void ResumeTimer()
    {
        StartCoroutine("StartTimer", timer);
    }

}
