/*
 * Runs a drag-and-drop cooking sequence. Each tool or plate dropped onto this collider is hidden
 * and its placed counterpart is shown, and hint indicators and colliders are switched so only the
 * next step can be done. Delayed steps run in coroutines, so the steps go in this order: rice
 * plate, cap, baking spoon 2, chicken plate 1, baking spoon, then ingredients plate, after which
 * the finished dish appears. Scene objects are looked up by name with GameObject.Find, which only
 * finds active objects. Hints are therefore hidden by disabling their SpriteRenderer and Animator
 * rather than deactivating them, so later steps can still find them.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class biryani : MonoBehaviour {

	/// <summary>
	/// Scene objects assigned in the Inspector; each is switched on or off at one step of the
	/// sequence.
	/// </summary>
	public GameObject ricepalte2;
	public GameObject cap;
	public GameObject cap1;
	public GameObject chickenplate;
	public GameObject ingredientsplate;
	public GameObject firesprite;
	public GameObject bakingspoon2;
	public GameObject trayrice;
	public GameObject chickenplate1;
	public GameObject tray;
	public GameObject bakingspoon;
	public GameObject waterbubbles;
	public GameObject ingredientsplate1;
	public GameObject pan;

	void Awake()
	{
		// The smoke sprites appear two seconds after the scene starts, whatever the player does.
		StartCoroutine (smoke ());

	}
	void OnTriggerEnter2D(Collider2D other) 
	{

		// Matching is by exact object name, so renaming a draggable object in the scene stops its
		// step from firing.
		if (other.gameObject.transform.name == "ricepalte")
		{
			other.gameObject.SetActive (false);
			ricepalte2.SetActive (true);
			GameObject.Find ("indicator").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("indicator").GetComponent<Animator> ().enabled = false;
			// The cap and its hint only appear after plate() waits two seconds, so the cap cannot
			// be dropped before then.
			StartCoroutine (plate ());

		}

		if (other.gameObject.transform.name == "cap")
		{
			other.gameObject.SetActive (false);
			cap1.SetActive (true);
			StartCoroutine (chickenplat ());
		}

		if (other.gameObject.transform.name == "bakingspoon2")
		{
			other.gameObject.SetActive (false);
			trayrice.SetActive (true);
			GameObject.Find ("indicator (2)").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("indicator (2)").GetComponent<Animator> ().enabled = false;
			// Chicken plate 1's collider is switched on only here, so it cannot trigger before the
			// rice reaches the tray.
			GameObject.Find ("chickenplate1").GetComponent<BoxCollider2D> ().enabled = true;
			GameObject.Find ("indicator (3)").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("indicator (3)").GetComponent<Animator> ().enabled = true;


		}

		if (other.gameObject.transform.name == "chickenplate1")
		{
			other.gameObject.SetActive (false);
			chickenplate.SetActive (true);
			GameObject.Find ("indicator (3)").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("indicator (3)").GetComponent<Animator> ().enabled = false;
			StartCoroutine (krahi ());


			
		}
		if (other.gameObject.transform.name == "bakingspoon")
		{
			other.gameObject.SetActive (false);
			GameObject.Find ("indicator (2)").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("indicator (2)").GetComponent<Animator> ().enabled = false;

			GameObject.Find ("trayrice (1)").GetComponent<SpriteRenderer> ().enabled = true;
			// Enabling the ingredients plate collider here is what lets the final step start.
			GameObject.Find ("ingredientsplate").GetComponent<BoxCollider2D> ().enabled = true;
			GameObject.Find ("indicator (4)").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("indicator (4)").GetComponent<Animator> ().enabled = true;




		}

		if (other.gameObject.transform.name == "ingredientsplate")
		{
			other.gameObject.SetActive (false);
			ingredientsplate1.SetActive (true);
			GameObject.Find ("indicator (4)").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("indicator (4)").GetComponent<Animator> ().enabled = false;

			// Both coroutines start together: the ingredients sprite hides at 1.5 seconds, and the
			// tray, pan and final dish switch at 3 seconds.
			StartCoroutine (ingredientplate ());

			StartCoroutine (biryanifinal ());




		}

	}


	IEnumerator smoke()
	{
		yield return new WaitForSeconds (2f);
		GameObject.Find ("smoke").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("2").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("3").GetComponent<SpriteRenderer> ().enabled = true;
	}


	IEnumerator plate()
	{
		yield return new WaitForSeconds(2f);

		cap.SetActive (true);
		GameObject.Find ("indicator (1)").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("indicator (1)").GetComponent<Animator> ().enabled = true;
		// rice() shows the rice layer 0.1 seconds after the cap appears, which is 2.1 seconds
		// after the rice plate is dropped.
		StartCoroutine (rice ());
		ricepalte2.SetActive (false);
	}
	IEnumerator rice()
	{

		yield return new WaitForSeconds(0.1f);
		GameObject.Find("rice layer2").GetComponent<SpriteRenderer>().enabled = true;

	}

	IEnumerator chickenplat()
	{
		yield return new WaitForSeconds(0.3f);
		chickenplate1.SetActive (true);
		cap.SetActive (false);
		GameObject.Find ("indicator (1)").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("indicator (1)").GetComponent<Animator> ().enabled = false;

		chickenplate1.SetActive (true);
		GameObject.Find ("waterlayer").GetComponent<SpriteRenderer> ().enabled = false;
		firesprite.SetActive (false);
		ingredientsplate.SetActive (true);
		GameObject.Find ("pan").GetComponent<BoxCollider2D> ().enabled = false;
		bakingspoon2.SetActive (true);
		GameObject.Find ("indicator (2)").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find ("indicator (2)").GetComponent<Animator>().enabled = true;
		cap1.SetActive (false);
		tray.SetActive (true);




	}

	IEnumerator krahi()
	{
		yield return new WaitForSeconds (2f);
		GameObject.Find ("chickenplate").GetComponent<SpriteRenderer> ().enabled = false;
		bakingspoon.SetActive (true);
		GameObject.Find ("indicator (2)").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("indicator (2)").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("rice layer2").GetComponent<SpriteRenderer>().enabled = false;

		// Two seconds after the chicken is added, the first rice layer is swapped for the second.
		GameObject.Find ("rice layer2 (1)").GetComponent<SpriteRenderer>().enabled = true;

	}

	IEnumerator ingredientplate()
	{
		yield return new WaitForSeconds (1.5f);
		GameObject.Find ("ingredientsplate1").GetComponent<SpriteRenderer> ().enabled = false;


	}

	IEnumerator biryanifinal()
	{

		// Three seconds after the ingredients drop, the tray and pan are deactivated and the
		// finished biryani sprite is shown; this is the last step.
		yield return new WaitForSeconds (3f);
		tray.SetActive (false);
		pan.SetActive (false);
		GameObject.Find ("biryanifinal").GetComponent<SpriteRenderer> ().enabled = true;


	}

}
