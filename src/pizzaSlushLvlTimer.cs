/*
 * Fills a Slider from 0 to 1, one step per second, and calls the pizza-and-slush UI manager's
 * onFail when the count reaches the limit. Pause and continue stop or restart the same coroutine
 * by its string name.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class pizzaSlushLvlTimer : MonoBehaviour {
	pizzaSlushUiManager uiObj;
	private float count;
	private float total;
	Slider val;
	public float timeVal;
	// Use this for initialization
	void Start () {
		uiObj = FindObjectOfType<pizzaSlushUiManager>();
		val = gameObject.GetComponent<Slider>();
		StartMCQTimer ();
	}

	public void StartMCQTimer(){
		StartCoroutine ("StartTimer",timeVal);

	}

	IEnumerator StartTimer(float timeInSeconds ){
		// The limit is truncated, so 30.7 gives 30 one-second steps. count is kept across
		// restarts, so a new run continues from it.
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
		StartCoroutine("StartTimer", total);
	}

	public void onContinue(float timeToAdd) {
		StartCoroutine("StartTimer",timeToAdd+total);
	}
}
