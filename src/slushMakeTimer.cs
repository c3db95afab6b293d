/*
 * Shows a mm:ss countdown from timeVal and, at zero, hides its own Image and first child. timer
 * tracks the seconds left so that stoptimer and ResumeTimer can pause and restart the countdown.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class slushMakeTimer : MonoBehaviour {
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
			count = count-1 ;
			// The remaining seconds are kept for ResumeTimer. If stopped at 40, a resume shows
			// 00:39 at once because it counts before waiting.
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
