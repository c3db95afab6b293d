/*
 * Fills a Slider one step per second toward a limit and reports a time-out to the prawn UI
 * manager's onFail. That manager stops the coroutine by name on pause and restarts it on resume.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class prawnLvlTimer : MonoBehaviour {
	prawnUiManager uiObj;
	private float count;
	private float total;
	Slider val;
	public float timeVal;
	// Use this for initialization
	void Start () {
		uiObj = FindObjectOfType<prawnUiManager>();
		val = gameObject.GetComponent<Slider>();
		StartMCQTimer ();
	}

	public void StartMCQTimer(){
		StartCoroutine ("StartTimer",timeVal);

	}

	IEnumerator StartTimer(float timeInSeconds ){
		// Casting drops the fraction, so 45.9 gives a 45-step run. The slider value is count
		// divided by this limit.
		total = (int)timeInSeconds;
		while(count < total){
			count = count+1 ;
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
		// Resuming reuses count and the current limit, so the full time is not granted again.
		StartCoroutine("StartTimer", total);
	}

	public void onContinue(float timeToAdd) {
		// Raises the limit by timeToAdd. With count at 30 of 30 and 10 added, ten more steps run
		// before onFail fires again.
		StartCoroutine("StartTimer",timeToAdd+total);
	}
}
