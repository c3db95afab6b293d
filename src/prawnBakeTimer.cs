/*
 * Counts down from timeVal seconds as mm:ss text, then hides its own Image and its first child.
 * timer keeps the remaining seconds so that stoptimer and ResumeTimer can pause the countdown and
 * restart it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class prawnBakeTimer : MonoBehaviour {
	// Use this for initialization
	public Text timeText;
    private int count;
	private int timer;

	public int timeVal;

	void Start () {
        timer = timeVal;

        StartCoroutine("StartTimer",timeVal);

	}
	
	IEnumerator StartTimer(int timeInSeconds ){
		count = timeInSeconds;
		while(count != 0){
			// Decrements before drawing, so 90 first shows 01:29. A value of 0 skips the loop and
			// hides the clock at once.
			count = count-1 ;
			timer = count;
			int min = Mathf.FloorToInt(count/60);
			int sec = Mathf.FloorToInt(count%60);
			timeText.text = min.ToString("00") +":" +sec.ToString("00");
			yield return new WaitForSeconds (1);

        }
		OnTimeRanOut();
	}
	
	void OnTimeRanOut(){
		Debug.Log("time ran out");
		
		StopCoroutine ("StartTimer");
		GetComponent<Image>().enabled = false;
		transform.GetChild(0).gameObject.SetActive(false);

	}

	public void stoptimer(){
		StopCoroutine ("StartTimer");
	}

	public void ResumeTimer(){
		StartCoroutine ("StartTimer", timer);
	}
}
