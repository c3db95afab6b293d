/*
 * Runs a step-by-step pizza dough sequence in a Unity scene. When a named object enters this
 * object's trigger, OnTriggerEnter hides or keeps that object, turns on sprites and animators, and
 * enables the collider of the next object to be dropped (flour, butter, yeast, egg, milk, then the
 * rolling steps). Coroutines wait one second and then swap which sprites are visible, so each step
 * plays briefly before the scene moves on. Every lookup is a fresh GameObject.Find by exact name,
 * which only finds active objects. If a name or component is missing, GetComponent or Find yields
 * null and the access throws.
 */
using UnityEngine;
using System.Collections;

public class scenePizza2 : MonoBehaviour {


	/// <summary>
	/// Stage roots switched by button2 and button3. They must be assigned in the Inspector, or
	/// those methods throw.
	/// </summary>
	public GameObject PMScene2;
	public GameObject PMScene3;
	public GameObject PMScene4;

	// Use this for initialization
	void Start () {
	
		Debug.Log ("in 2nd sttart");

	}


	/// <summary>
	/// The checks are separate ifs keyed on the entering object's name. Because the names differ,
	/// at most one branch runs per trigger.
	/// </summary>
	void OnTriggerEnter(Collider other)
	{
		if(other.gameObject.transform.name == "flour-copy (1)")
		{

			// Deactivating the dropped ingredient stops it from entering the trigger a second
			// time.
			other.gameObject.SetActive(false);
			GameObject.Find("plate").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("flour 1").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("flour 1").GetComponent<Animator>().enabled = true;
			// show and plate both wait one second. show then hides the plate again, so the plate
			// and the flour animation appear only briefly.
			StartCoroutine(show());
			StartCoroutine(plate());
			// Enabling butter's collider here lets butter register only after flour has, provided
			// its collider starts disabled.
			GameObject.Find("butter-copy").GetComponent<BoxCollider>().enabled = true;

		}
		if(other.gameObject.transform.name == "butter-copy")
		{
			other.gameObject.SetActive(false);
			GameObject.Find("plate").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("BUTTER 1").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("BUTTER 1").GetComponent<Animator>().enabled = true;
			StartCoroutine(show());
			StartCoroutine(plate());
			GameObject.Find("Yeast").GetComponent<BoxCollider>().enabled = true;
			// plate2 hides the butter preview sprite and shows the yeast preview, one second after
			// this drop.
			StartCoroutine(plate2());
		}

		if(other.gameObject.transform.name == "Yeast")
		{
			other.gameObject.SetActive(false);
			GameObject.Find("plate").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("yest").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("yest").GetComponent<Animator>().enabled = true;
			StartCoroutine(show());
			// The egg's collider is opened only once yeast has landed, continuing the enforced
			// order.
			GameObject.Find("egg 4").GetComponent<BoxCollider>().enabled = true;
			StartCoroutine(plate3());
		}

		if(other.gameObject.transform.name == "egg 4")
		{
			other.gameObject.SetActive(false);
			GameObject.Find("egg-c-copy").GetComponent<SpriteRenderer>().enabled = true;
			// egg waits one second before showing the second egg animation. The egg step does not
			// call show.
			StartCoroutine(egg());
			GameObject.Find("egg-c-copy").GetComponent<Animator>().enabled = true;
			GameObject.Find("milk-copy-2").GetComponent<BoxCollider>().enabled = true;
			StartCoroutine(plate4());
		}

		if(other.gameObject.transform.name == "milk-copy-2")
		{
			other.gameObject.SetActive(false);
			GameObject.Find("milk-copy-3").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("milk lyer").GetComponent<SpriteRenderer>().enabled = true;
			StartCoroutine(show());
			// The milk preview sprite shown by plate4 is hidden immediately. Enabling the mixer's
			// tk2dButton hands control to button().
			GameObject.Find("milk-copy-2 (1)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("hand").GetComponent<Animator>().enabled = true;
			GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("mixer").GetComponent<tk2dButton>().enabled = true;
		}

		// The first rolling step swaps the first hand animation for the second and enables the
		// collider on "9".
		if(other.gameObject.transform.name == "8")
		{
			other.gameObject.SetActive(false);
			GameObject.Find("9").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("9").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("9").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("hand").GetComponent<Animator>().enabled = false;
			GameObject.Find("hand (1)").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("hand (1)").GetComponent<Animator>().enabled = true;
		}
		if(other.gameObject.transform.name == "download")
		{
			// Unlike the ingredients, download objects stay active. roti looks "download" up again
			// after one second, and GameObject.Find would return null for an inactive object.
			other.gameObject.SetActive(true);
			GameObject.Find("9").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("9").GetComponent<Animator>().enabled = true;
			GameObject.Find("hand (1)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("hand (1)").GetComponent<Animator>().enabled = false;
			// roti hides this step's sprites and collider, then enables "download (1)" as the next
			// target.
			StartCoroutine(roti());

		}
		if(other.gameObject.transform.name == "download (1)")
		{
			other.gameObject.SetActive(true);
			GameObject.Find("9 (1)").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("9 (1)").GetComponent<Animator>().enabled = true;
			StartCoroutine(roti2());
			
		}
		if(other.gameObject.transform.name == "download (2)")
		{
			other.gameObject.SetActive(true);
			GameObject.Find("9 (2)").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("9 (2)").GetComponent<Animator>().enabled = true;
			StartCoroutine(roti3());
			
		}
		if(other.gameObject.transform.name == "download (3)")
		{
			other.gameObject.SetActive(true);
			GameObject.Find("9 (4)").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("9 (4)").GetComponent<Animator>().enabled = true;
			// Both coroutines wait one second. roti4 clears the last rolling target, while roti5
			// shows the finished result, the play button and the fireworks.
			StartCoroutine(roti4());
			StartCoroutine(roti5());
			
		}




	}




	/// <summary>
	/// Hides the plate and the overlay sprites one second after an ingredient lands. It is started
	/// after flour, butter, yeast and milk.
	/// </summary>
	IEnumerator show() {
		
		yield return new WaitForSeconds (1);
		GameObject.Find("plate").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("flour-copy (2)").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("milk-copy-3").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("milk lyer").GetComponent<SpriteRenderer>().enabled = false;

		
		
	}

	IEnumerator egg() {
		
		yield return new WaitForSeconds (1);
		GameObject.Find("egg5").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("egg5").GetComponent<Animator>().enabled = true;
		
		
	}

	/// <summary>
	/// Shows the butter preview one second after flour.
	/// </summary>
	IEnumerator plate() {
		
		yield return new WaitForSeconds (1);
		GameObject.Find("butter-copy (1)").GetComponent<SpriteRenderer>().enabled = true;
		
		
	}

	/// <summary>
	/// Each of plate2, plate3 and plate4 hides the previous preview sprite and shows the next one
	/// (butter to yeast, yeast to egg, egg to milk).
	/// </summary>
	IEnumerator plate2() {
		
		yield return new WaitForSeconds (1);
		GameObject.Find("butter-copy (1)").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("Yeast1").GetComponent<SpriteRenderer>().enabled = true;

		
	}

	IEnumerator plate3() {
		
		yield return new WaitForSeconds (1);
		GameObject.Find("Yeast1").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("egg 4 (1)").GetComponent<SpriteRenderer>().enabled = true;
		
		
	}

	IEnumerator plate4() {
		
		yield return new WaitForSeconds (1);
		GameObject.Find("egg 4 (1)").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("milk-copy-2 (1)").GetComponent<SpriteRenderer>().enabled = true;
		
	
	}


	/// <summary>
	/// Each roti coroutine advances the rolling chain by one step. After one second it hides the
	/// current "9"/"download" pair and enables the sprite and collider of the next pair, so only
	/// one download target accepts a drop at a time.
	/// </summary>
	IEnumerator roti() {
		
		yield return new WaitForSeconds (1);
		GameObject.Find("9").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("download").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("download").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("9 (1)").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("download (1)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("download (1)").GetComponent<SpriteRenderer>().enabled = true;


	}

	IEnumerator roti2() {
		
		yield return new WaitForSeconds (1);
		GameObject.Find("9 (1)").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("9 (2)").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("download (1)").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("download (1)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("download (2)").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("download (2)").GetComponent<BoxCollider>().enabled = true;
		
	}
	IEnumerator roti3() {
		
		yield return new WaitForSeconds (1);
		GameObject.Find("9 (2)").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("9 (3)").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("9 (3)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("download (2)").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("download (2)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("download (3)").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("download (3)").GetComponent<BoxCollider>().enabled = true;
		
	}
	/// <summary>
	/// Only clears "9 (3)" and "download (3)". roti5, started alongside it, shows the final state.
	/// </summary>
	IEnumerator roti4() {

		yield return new WaitForSeconds (1);
		GameObject.Find("9 (3)").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("9 (3)").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("download (3)").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("download (3)").GetComponent<BoxCollider>().enabled = false;


	}

	IEnumerator roti5() {
		
		yield return new WaitForSeconds (1);
		GameObject.Find("9 (4)").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("play").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("play").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("VfxBoomFireworks1").GetComponent<ParticleSystem>().Play ();
		
		
	}
	
	/// <summary>
	/// After one second it swaps "9 (4)" for "9 (5)", enables its collider, shows "button" and the
	/// play control, and fires the particle effect.
	/// </summary>
	IEnumerator roti6() {
		
		yield return new WaitForSeconds (1);
		GameObject.Find("9 (4)").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("9 (5)").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("9 (5)").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("button").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("play").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("play").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("VfxBoomFireworks1").GetComponent<ParticleSystem>().Play ();
		
		
	}
 

	/// <summary>
	/// Public so a tk2dButton or another script can call it. It replaces the mixer sprite with the
	/// head and an animated blade, stops the hand, plays the fireworks, and enables the play
	/// button.
	/// </summary>
	public void button() {
		
		GameObject.Find("mixer-1").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("head").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("blade").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("blade").GetComponent<Animator>().enabled = true;
		GameObject.Find("hand").GetComponent<Animator>().enabled = false;
		GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("VfxBoomFireworks1").GetComponent<ParticleSystem>().Play ();
		
		GameObject.Find("play").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("play").GetComponent<tk2dButton>().enabled = true;


		
	}

	/// <summary>
	/// Moves from stage two to stage three by deactivating one root and activating the next.
	/// Objects under the inactive root can no longer be found by GameObject.Find.
	/// </summary>
	public void button2() {

		PMScene2.SetActive(false);
		PMScene3.SetActive(true);
		
		
	}

	/// <summary>
	/// Same handoff from stage three to stage four.
	/// </summary>
	public void button3() {
		
		PMScene3.SetActive(false);
		PMScene4.SetActive(true);
		
		
	}


}
