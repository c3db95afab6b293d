/*
 * Counts down timeVal seconds as mm:ss in timeText. When it reaches zero, it tells
 * collisionDetectionKarahi to show the baked result and hides its own Image and first child. timer
 * holds the remaining seconds, so stoptimer followed by ResumeTimer continues from where it
 * stopped.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


public class ckpBakeTimer : MonoBehaviour {

   
    collisionDetectionKarahi karahiObj;
    public Text timeText;
    int count,timer;
    public int timeVal;
    // Use this for initialization
    void Start()
    {
        karahiObj = FindObjectOfType<collisionDetectionKarahi>();
        timer = timeVal;
        StartCoroutine("StartTimer", timeVal);
    }

    IEnumerator StartTimer(int timeInSeconds)
    {
        count = timeInSeconds;
        // count is decremented before it is displayed. For timeVal 3 the text shows 00:02, 00:01
        // and 00:00 a second apart, and the timer ends one second later. A count of 125 displays
        // as 02:05, and timeVal 0 ends at once.
        while (count != 0)
        {
            count--;
            timer = count;
            int min = Mathf.FloorToInt(count / 60);
            int sec = Mathf.FloorToInt(count % 60);

            timeText.text = min.ToString("00") + ":" + sec.ToString("00");
            yield return new WaitForSeconds(1.0f);
        }

        OnTimeRanOut();
    }

    void OnTimeRanOut()
    {
        Debug.Log("time ran out");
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
