/*
 * Advances a Slider from 0 to 1 over timeVal seconds in one-second steps, then calls onFail on the
 * scene's karahiPrawnUiManager. count persists between runs, so resume keeps progress, and
 * onContinue adds time by enlarging total.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class karahiPrawnLvlTimer : MonoBehaviour
{
    
    // Start is called before the first frame update
    karahiPrawnUiManager uiObj;
    float count;
    float total;
    Slider val;
    public float timeVal;
    void Start()
    {
        uiObj = FindObjectOfType<karahiPrawnUiManager>();
        val = gameObject.GetComponent<Slider>();
        StartMCQTimer();
    }
    //count down
    public void StartMCQTimer()
    {
        StartCoroutine("StartTimer", timeVal);
    }
    IEnumerator StartTimer(float timeInSeconds)
    {
        total = timeInSeconds;
        while (count < total)
        {
            count++;
            // Example: with timeVal 40 and count 40 at timeout, onContinue(20) makes total 60. The
            // bar resets to 40/60, and 20 more seconds elapse.
            val.value = count / total;
            yield return new WaitForSeconds(1f);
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
        StartCoroutine("StartTimer", total);
    }

    public void onContinue(float timeToAdd)
    {
        StartCoroutine("StartTimer", (timeToAdd + total));
    }
}
