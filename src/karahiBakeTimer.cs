/*
 * Counts down timeVal seconds as mm:ss on timeText, then finishes the dish through
 * collisionDetectionKarahi.showBakedChiken and hides its own image and first child. Start runs
 * when uiManagerKarahi.showBakeTimer first enables the component.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class karahiBakeTimer : MonoBehaviour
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

    private IEnumerator StartTimer(int timeInSeconds)
    {
        count = timeInSeconds;

        // Decrements before drawing, so timeVal 90 shows 01:29 first and 00:00 one second before
        // the finish; the loop exits only at exactly zero, so timeVal must not be negative.
        while (count != 0)
        {
            count--;
            timer = count;
            int min = Mathf.FloorToInt(count / 60);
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
        karahiObj.showBakedChiken();
        this.GetComponent<Image>().enabled = false;
        this.transform.GetChild(0).gameObject.SetActive(false);
    }

    public void stoptimer()
    {
        StopCoroutine("StartTimer");
    }

    public void ResumeTimer()
    {
        // Restarts from the last value shown.
        StartCoroutine("StartTimer", timer);
    }
}
