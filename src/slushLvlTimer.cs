/*
 * Advances a Slider toward full, one step per second, and calls the slush UI manager's onFail when
 * the limit is reached. Pause and continue stop or restart the coroutine by name.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class slushLvlTimer : MonoBehaviour {
	slushUiManager uiObj;
	private float count;
	private float total;
	Slider val;
	public float timeVal;
	// Use this for initialization
	void Start () {
		uiObj = FindObjectOfType<slushUiManager>();
		val = gameObject.GetComponent<Slider>();
		StartMCQTimer ();
	}

	public void StartMCQTimer(){
		StartCoroutine ("StartTimer",timeVal);

	}

	IEnumerator StartTimer(float timeInSeconds ){
		total = (int)timeInSeconds;
		while(count < total){
			count = count+1 ;
			// With a limit of 60, the first step runs before any wait and shows 1/60. The slider
			// reaches 1 on the last step.
			val.value = count/total;
			yield return new WaitForSeconds (1);
		}
		OnTimeRanOut ();
	}

	void OnTimeRanOut(){
		StopCoroutine ("StartTimer");
		uiObj.onFail ();
	}

	public void OnGamePause(){
		StopCoroutine ("StartTimer");
	}

	public void OnGameResume(){
		StartCoroutine("StartTimer", total);
	}

	public void onContinue(float timeToAdd) {
		StartCoroutine("StartTimer",timeToAdd+total);
	}
}
