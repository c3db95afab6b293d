/*
 * Fills a slider one step per second up to timeVal. When it is full, it sends the fail to
 * whichever of two UI managers belongs to the active scene. Progress in count survives stopping
 * and restarting the coroutine.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class fishPrawnLvlTimer : MonoBehaviour
{
    fishPrawnUiManager uiObj;
    fishPrawnUiManagerfish1 uiObj1;
    Slider val;
    float count,total;
    public float timeVal;
    // Start is called before the first frame update
    void Start()
    {
            uiObj = FindObjectOfType<fishPrawnUiManager>();
            // FindObjectOfType gives null when no such manager exists, so the scene-name check
            // below calls only the manager present in this scene.
            uiObj1 = FindObjectOfType<fishPrawnUiManagerfish1>();
            val = gameObject.GetComponent<Slider>();

            StartMCQTimer();
    }
    public void StartMCQTimer()
    {
        StartCoroutine("StartTimer",timeVal);
    }
    IEnumerator StartTimer(float timeInSeconds)
	{
        total =timeInSeconds;
        while(count < total)
        {
            count++;
            val.value = count/total;
            yield return new WaitForSeconds(1f);
        }

        OnTimeRanOut();
    }
    
     void OnTimeRanOut()
     {
        StopCoroutine("StartTimer");
        // Level 4 ("fishPrawn 1") runs the same timer with its own manager.
        if (UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == "fishPrawn 1")
            uiObj1.onFail();
        else
            uiObj.onFail();
     }
     public void OnGamePause()
     {
        StopCoroutine("StartTimer");
     }
     public void OnGameResume()
     {
        // Any running countdown is stopped first, so resuming never leaves two coroutines
        // advancing the same slider.
        StopCoroutine("StartTimer");
        StartCoroutine("StartTimer",total);
     }

     public void onContinue(float timeToAdd)
     {
          // Keeps the current count and only raises the limit: with total 60 and 15 added, the
          // slider runs to 75.
          StartCoroutine("StartTimer",timeToAdd + total);
     }
}
