/*
 * Fills a slider once per second from zero to one over timeVal seconds and calls the UI manager's
 * onFail when it is full. Pausing stops the coroutine, and resuming or continuing restarts it;
 * count is a field that is never reset, so a restarted run picks up where the last one stopped.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class slushCakeLvlTimer : MonoBehaviour {

	private slushCakeUIManager uiObj;

	private float count = 0f;
	private float total = 0f;
	private Slider val;

	public float timeVal;

	// Use this for initialization
	void Start () {
		uiObj = FindObjectOfType<slushCakeUIManager> ();
		val = gameObject.GetComponent<Slider> ();
		StartMCQTimer ();
	}

	public void StartMCQTimer ()
	{
		// The string form is used so StopCoroutine("StartTimer") can stop it.
		StartCoroutine ("StartTimer", timeVal);
	}

	//Timer
	IEnumerator StartTimer (float timeInSeconds) {
		total = timeInSeconds;
		while (count < total) {
			// The slider moves before the wait, so with timeVal 60 it shows 1/60 at once and
			// reaches 1 after 59 waits.
			count++;
			val.value = count / total;

			yield return new WaitForSeconds (1);
		}
		OnTimeRanOut ();

	}

	//Called When time is Ran out
	void OnTimeRanOut ()
	{
		StopCoroutine ("StartTimer");
		uiObj.onFail ();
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
		// This raises the limit and keeps count, so count 60 of total 60 plus 15 gives 15 more
		// ticks.
		StartCoroutine ("StartTimer", total + timeToAdd);
	}

}
