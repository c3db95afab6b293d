/*
 * Counts down from timeVal seconds, writing mm:ss into timeText once per second, and at zero hides
 * this object's Image and its first child. stoptimer and ResumeTimer stop and restart the same
 * coroutine by its string name, passing the remaining count through timer.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class bakeTimer : MonoBehaviour
{

    int count;
    private int timer;
    public scenePizza5 pizaObj;
    public Text timeText;
    public int timeVal;
    // Start is called before the first frame update
    void Start()
    {
        timer = timeVal;
        StartCoroutine("StartTimer", timeVal);
        

    }

    IEnumerator StartTimer(int timeInSeconds)
    {
        count = timeInSeconds;
        while (count != 0)
        {
            count--;
            timer = count;
            // The count drops before it is shown, so with timeVal 90 the first text is 01:29, and
            // 00:00 stays on screen one second before OnTimeRanOut.
            int min = Mathf.FloorToInt(count/60);
            int sec = Mathf.FloorToInt(count % 60);
            timeText.text = min.ToString("00") + ":" + sec.ToString("00");
            yield return new WaitForSeconds(1);
            
        }
        OnTimeRanOut();

    }
    void OnTimeRanOut()
    {
        Debug.Log("time ran out");
        StopCoroutine("StartTimer");
        GetComponent<Image>().enabled = false;
        this.transform.GetChild(0).gameObject.SetActive(false);
    }
    public void stoptimer()
    {
        StopCoroutine("StartTimer");
    }
    public void ResumeTimer()
    {
        // This restarts from timer, which is decremented again at once: paused at 01:29 (timer
        // 89), it resumes by showing 01:28.
        StartCoroutine("StartTimer", timer);
    }
}
