/*
 * Times a level on a Slider. Each second the coroutine adds one to count and shows count over
 * total, and when count reaches total it calls onFail on the pizzaUi found in Start. Pausing stops
 * the coroutine without touching count, and onContinue restarts it with a larger limit.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class pizaLvlTimer : MonoBehaviour
{
    pizzaUi uiObj;
    float count = 0;
    float total;
    Slider val;
    public float timeVal;
    void Start()
    {
        uiObj = FindObjectOfType<pizzaUi>();
        val = this.gameObject.GetComponent<Slider>();
        StartMCQTimer();
    }
    public void StartMCQTimer()
    {
        StartCoroutine("StartTimer", timeVal);

    }
    IEnumerator StartTimer(float timeInSeconds)
    {
        total = timeInSeconds;
        // With timeVal 45, the 45th step fills the slider and the fail call comes one second
        // later; a timeVal of 0 fails during Start.
        while (count < total)
        {
            count += 1;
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
        // Restarts with the current limit while keeping count, so progress continues after a pause.
        StartCoroutine("StartTimer", total);
    }

    public void onContinue(float timeToAdd)
    {
        // Adds time to the current limit: total 45 plus 20 becomes 65, and count continues from
        // where it stopped.
        StartCoroutine("StartTimer", timeToAdd + total);

    }
}
