/*
 * Runs the same one-step-per-second slider countdown as the karahi level timer, but reports
 * running out to pizzaUi.onFail.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class lelvelTimer : MonoBehaviour
{
    pizzaUi uiObj;

    float count;
    float total;
    Slider val;
    public float timeVal;
    // Start is called before the first frame update
    void Start()
    {
        uiObj = FindObjectOfType<pizzaUi>();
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

        // count persists across runs, so a restarted coroutine continues the fill instead of
        // starting over; a timeVal of 0 fails at once.
        while (count < total)
        {
            count++;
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
        // Starts a StartTimer run from the saved count toward the same total.
        StartCoroutine("StartTimer", total);
    }

    public void onContinue(float timeToAdd)
    {
        StartCoroutine("StartTimer", timeToAdd + total);
    }
}
