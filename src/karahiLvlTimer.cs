/*
 * Fills a slider from 0 to 1, one step per second over timeVal seconds, and calls
 * uiManagerKarahi.onFail when it is full. count is never reset, so resuming and onContinue pick up
 * the fill where it stopped.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class karahiLvlTimer : MonoBehaviour
{

    uiManagerKarahi uiObj;

    float count;
    float total;
    Slider val;
    public float timeVal;
    // Start is called before the first frame update
    void Start()
    {
        uiObj =FindObjectOfType<uiManagerKarahi>();
       val = gameObject.GetComponent<Slider>();
        StartMCQTimer();
    }

    public void StartMCQTimer()
    {
        StartCoroutine("StartTimer",timeVal);
    }

    private IEnumerator StartTimer(float timeInSeconds)
    {
        total = timeInSeconds;

        while (count < total)
        {
            count++;
            // For example, with a total of 60, the value is 0.25 after 15 ticks.
            val.value = count / total;
            yield return new WaitForSeconds(1);
        }

        OnTimeRanOut();

    }

    void OnTimeRanOut()
    {
        StopCoroutine("StartTimer");
        uiObj.onFail();

    }

    public void OnGamePause()
    {
        StopCoroutine("StartTimer");
    }
    public void OnGameResume()
    {
        StopCoroutine("StartTimer");
        StartCoroutine("StartTimer", total);
    }

    public void onContinue(float timeToAdd)
    {
        // Raises the target, so adding 30 to a full 60-second bar gives 30 more seconds.
        StartCoroutine("StartTimer", timeToAdd + total);
    }
}
