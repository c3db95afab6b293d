/*
 * Fades a UI Text out, then deactivates its object; startFade fetches the Text, so it must run
 * first.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

public class fadeText : MonoBehaviour {
	Text uiText;
	// Use this for initialization
	void Start () {


	}

	public void startFade(){
		uiText = GetComponent<Text> ();
		Color activeColor = uiText.color;
		activeColor.a = 250f;//change the alpha  

		uiText.color = activeColor;
		StartCoroutine ("fadeOut");

	}

	IEnumerator fadeOut(){
		// Alpha falls by 0.02 every 0.05 seconds, about 2.5 seconds in all.
		for (float f = 1f; f >= -0.02f; f -= 0.02f) {
			Color c = uiText.color;
			c.a=f;
			uiText.color = c;
			yield return new WaitForSeconds(0.05f);
		}
		gameObject.SetActive (false);
	}

}
