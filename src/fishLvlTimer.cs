using UnityEngine;
using System.Collections;
using UnityEngine.UI;


/// <summary>
/// Fills a slider from 0 to 1 once per second and reports a fail when it is full.
/// </summary>
public class fishLvlTimer : MonoBehaviour 
	{
		fishUiManager uiObj;
		float count;
		float total;
		Slider val;
		public float timeVal;
	// Use this for initialization
	void Start ()
		{
			uiObj = FindObjectOfType<fishUiManager> ();
			val = gameObject.GetComponent<Slider> ();
			StartMCQTimer ();
		}
		 
		public void StartMCQTimer()
		{
			StartCoroutine ("StartTimer", timeVal);
		}

		IEnumerator StartTimer(float timeInSeconds)
		{
			total = timeInSeconds;

			// count persists across restarts, so resuming continues the fill instead of restarting
			// it; for timeVal 30, each tick adds about 0.033.
			while(count < total) 
			{
				count++;
				val.value = count / total;
				// Scaled time, so the timer freezes while Time.timeScale is 0.
				yield return new WaitForSeconds(1);
			}

			OnTimeRanOut();
		}

		private void OnTimeRanOut()
		{
			StopCoroutine ("StartTimer");
			uiObj.onFail ();
		}

		public void OnGamePause()
		{
			StopCoroutine ("StartTimer");
		}

		public void OnGameResume()
		{
			// Restarts with the current limit, an extension included; elapsed count is kept, so
			// only the remaining seconds run.
			StartCoroutine ("StartTimer", total);
		}

		public void onContinue(float timeToAdd)
		{
			// Extends the limit beyond the previous total, e.g. 30 + 10 gives ten more ticks from
			// where count stopped.
			StartCoroutine ("StartTimer", timeToAdd + total);
		}

	}
