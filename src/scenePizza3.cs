/*
 * Runs a step-by-step drag-and-drop pizza tutorial. OnTriggerEnter reads the name of whatever
 * collider enters this object's trigger. For each name it knows, it hides the object that entered
 * and its guiding hand, shows the result sprites, and switches on the collider and hand for the
 * next step. The coroutines finish a step after a fixed delay, such as hiding a plate overlay or
 * arming the next target. The branches form three sequences, starting at "12", "GameObject" and
 * "12 (1)", and each one ends by enabling the play button and playing the fireworks particle
 * system.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Keeps no progress counter of its own. The current step exists only in which SpriteRenderers,
/// Animators and BoxColliders are enabled in the scene, so a step can only fire once an earlier
/// branch or coroutine has switched on its collider.
/// </summary>
public class scenePizza3 : MonoBehaviour {

	/// <summary>
	/// Plate overlays for the first sequence. Each is activated when its plate enters the trigger
	/// and deactivated one second later by its matching plateof... coroutine.
	/// </summary>
	public GameObject TomatoPlate1;
	public GameObject MeatPlate1;
	public GameObject CapcicumPlate1;
	public GameObject CheesePlate1;
	public GameObject OnionPlate1;
	/// <summary>
	/// Panels that button4 swaps between. PMScene5 is never read by the methods here.
	/// </summary>
	public GameObject PMScene4;
	public GameObject PMScene5;
	public GameObject PMScene6;
	

	/// <summary>
	/// Unity calls this when another collider enters this object's trigger, which requires a
	/// Rigidbody on one of the two. The branches are separate ifs, not else-ifs, but each tests a
	/// different name, so at most one runs per call. Every GameObject.Find here must name an object
	/// that is active at that moment: Find skips inactive objects and returns null, and the chained
	/// GetComponent call would then throw.
	/// </summary>
	void OnTriggerEnter(Collider other) {

		// First step of the first sequence. It retires "12" by turning off both its sprite and its
		// collider, so it cannot fire again, then moves the hint from "hand" to "hand (1)".
		if (other.gameObject.transform.name == "12") {
			GameObject.Find ("12").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("12").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("13").GetComponent <SpriteRenderer> ().enabled = true;
			GameObject.Find ("hand").GetComponent<Animator>().enabled=false;
			GameObject.Find ("hand").GetComponent <SpriteRenderer> ().enabled = false;
			// Arms the chili so that the branch below can fire. Until this line runs, dropping the
			// chili does nothing.
			GameObject.Find ("chili-copy").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("hand (1)").GetComponent <SpriteRenderer> ().enabled = true;
			GameObject.Find ("hand (1)").GetComponent<Animator>().enabled=true;
		}
		// The chili is dropped. Unlike most steps, this deactivates the whole entering object
		// rather than only its components. That is possible because no later Find in this sequence
		// looks up "chili-copy" by name.
		if (other.gameObject.transform.name == "chili-copy") {
			other.gameObject.SetActive (false);
			GameObject.Find ("chili-copy (1)").GetComponent <SpriteRenderer> ().enabled = true;
			GameObject.Find ("chililayer").GetComponent <SpriteRenderer> ().enabled = true;
			GameObject.Find ("tomatopaste").GetComponent <SpriteRenderer> ().enabled = true;
			GameObject.Find ("tomatopaste").GetComponent<Animator>().enabled=true;
			GameObject.Find ("hand (1)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("hand (1)").GetComponent<Animator>().enabled=false;
			// The chili layer stays visible for 2.5 seconds. Only then does show hide it and arm
			// PlateTomato, so dropping the tomato plate earlier has no effect.
			StartCoroutine (show ());

		}

		// The tomato plate is dropped. The overlay appears now and plateoftomato swaps it for the
		// "cut (1)" and "cut3" sprites one second later.
		if (other.gameObject.transform.name == "PlateTomato") {
			TomatoPlate1.SetActive (true);
			other.gameObject.SetActive (false);
			GameObject.Find ("tomatopaste").GetComponent<Animator>().enabled=false;
			GameObject.Find ("hand (2)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("hand (2)").GetComponent<Animator>().enabled=false;
			// Opens the onion step and moves the hint to "hand (3)". It also disables the chili
			// leftover's sprite and collider.
			GameObject.Find ("OnionPlate").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("16").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("hand (3)").GetComponent <SpriteRenderer> ().enabled = true;
			GameObject.Find ("hand (3)").GetComponent<Animator>().enabled=true;
			GameObject.Find ("chili-copy (1)").GetComponent <SpriteRenderer> ().enabled = false;
		  	GameObject.Find ("chili-copy (1)").GetComponent <BoxCollider> ().enabled=false;
			StartCoroutine (plateoftomato ());
		}
		// The onion plate is dropped. Its own collider is disabled rather than the object being
		// deactivated, so the object stays findable by name.
		if (other.gameObject.transform.name == "OnionPlate") {
			OnionPlate1.SetActive (true);
			GameObject.Find ("OnionPlate").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("onion-cut1 (3)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("onion-cut1 (4)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("onion-cut1 (5)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("plate").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("hand (3)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("hand (3)").GetComponent<Animator>().enabled=false;
			// Arms the meat plate and "chicken-cut4" for the next drop and moves the hint to "hand
			// (4)".
			GameObject.Find ("MeatPlate").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("hand (4)").GetComponent <SpriteRenderer> ().enabled = true;
			GameObject.Find ("hand (4)").GetComponent<Animator>().enabled=true;
			GameObject.Find ("chicken-cut4").GetComponent<BoxCollider> ().enabled = true; 
			StartCoroutine (plateofonion ());
		}
		// The meat plate is dropped. Its raw chicken-piece sprites and their plate are hidden, and
		// plateofmeat reveals "chicken-cut4" and "chicken-cut1" on the pizza after one second.
		if (other.gameObject.transform.name == "MeatPlate") {
			MeatPlate1.SetActive (true);
			GameObject.Find ("MeatPlate").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("chicken-cut (M1)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("chicken-cut (1)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("chicken-cut (M3)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("chicken-cut (3)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("chicken-cut (M5)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("chicken-cut (5)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("plate (M3)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("hand (4)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("hand (4)").GetComponent<Animator>().enabled=false;
			// Next target is the capsicum plate. This also enables the collider on "17", one of
			// the sprites plateofcapsium later shows.
			GameObject.Find ("CapsicumPlate").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("hand (5)").GetComponent <SpriteRenderer> ().enabled = true;
			GameObject.Find ("hand (5)").GetComponent<Animator>().enabled=true;
			GameObject.Find ("17").GetComponent<BoxCollider> ().enabled = true;
			StartCoroutine (plateofmeat ());
		}
		// The capsicum plate is dropped. Its three cut pieces and plate are hidden, and one second
		// later plateofcapsium shows the four capsicum sprites "17" to "20".
		if (other.gameObject.transform.name == "CapsicumPlate") {
			CapcicumPlate1.SetActive (true);
			GameObject.Find ("CapsicumPlate").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("cut2 (2)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("cut2").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("cut2 (1)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("plate (5)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("hand (5)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("hand (5)").GetComponent<Animator>().enabled=false;
			GameObject.Find ("CheesePlate").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("hand (6)").GetComponent <SpriteRenderer> ().enabled = true;
			GameObject.Find ("hand (6)").GetComponent<Animator>().enabled=true;
			StartCoroutine (plateofcapsium ());
		}
		// The cheese plate is dropped. Its slices and plate are hidden, and plateofcheese then
		// shows three cheese sprites on the pizza.
		if (other.gameObject.transform.name == "CheesePlate") {
			CheesePlate1.SetActive (true);
			GameObject.Find ("CheesePlate").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("cheese-slice- (1)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("cheese-slice- (2)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("cheese-slice-").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("plate (1)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("hand (6)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("hand (6)").GetComponent<Animator>().enabled=false;
			// Both salt colliders are armed here. "salt-copy" triggers the branch below, and
			// "salt-copy (1)" is later switched off again by show2.
			GameObject.Find ("salt-copy").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("salt-copy (1)").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("hand (7)").GetComponent <SpriteRenderer> ().enabled = true;
			GameObject.Find ("hand (7)").GetComponent<Animator>().enabled=true;
			StartCoroutine (plateofcheese ());
		}
		// The salt is dropped, which finishes the first sequence. The entering salt object is
		// deactivated outright.
		if (other.gameObject.transform.name == "salt-copy") {
			other.gameObject.SetActive (false);
			GameObject.Find ("salt-copy (1)").GetComponent <SpriteRenderer> ().enabled = true;
			GameObject.Find ("saltlayer").GetComponent <SpriteRenderer> ().enabled = true;
			GameObject.Find ("hand (7)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("hand (7)").GetComponent<Animator>().enabled=false;
			// StartCoroutine returns at the coroutine's first yield. So the play button and
			// fireworks below are enabled in this same frame, and the salt layer is hidden one
			// second later.
			StartCoroutine (show2 ());
			GameObject.Find ("play").GetComponent <SpriteRenderer> ().enabled = true;
			GameObject.Find ("VfxBoomFireworks1").GetComponent < ParticleSystem > ().Play ();
			GameObject.Find ("play").GetComponent <tk2dButton> ().enabled = true;		
	}

		// Start of the second sequence. It hides every topping sprite placed by the first sequence
		// and shows "21" in their place.
		if (other.gameObject.transform.name == "GameObject") {
			GameObject.Find ("GameObject").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("pointer").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("hand (8)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("hand (8)").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("21").GetComponent <SpriteRenderer> ().enabled = true;
			GameObject.Find ("13").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("16").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("13 (3)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("15").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("14").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("cut (1)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("cut3").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("chili-copy (1)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("chililayer").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("tomatopaste").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("tomatopaste").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("chicken-cut4").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("chicken-cut1").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("17").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("18").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("19").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("20").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("cheese-slice- (3)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("cheese-slice- (4)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("cheese-slice- (5)").GetComponent <SpriteRenderer> ().enabled = false;
			// After one second, show3 arms "GameObject (1)" and its pointer and brings up "hand
			// (9)".
			StartCoroutine (show3 ());
		}
		// Second step of the second sequence. It disables the previous target's colliders so a
		// drag back over them cannot replay the step, and it swaps "21" for "22".
		if (other.gameObject.transform.name == "GameObject (1)") {
			GameObject.Find ("GameObject").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("pointer").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("pointer (1)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("21").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("22").GetComponent <SpriteRenderer> ().enabled = true;
			GameObject.Find ("hand (9)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("hand (9)").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("pointer").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("pointer").GetComponent<BoxCollider> ().enabled = false;
			// show4 arms "GameObject (2)" one second later, so the final step cannot be reached
			// before then.
			StartCoroutine (show4 ());
		}
		// Last step of the second sequence. It disables the colliders of "GameObject (1)" and
		// "pointer (1)", swaps "22" for "23", and enables the play button with fireworks.
		if (other.gameObject.transform.name == "GameObject (2)") {
			GameObject.Find ("GameObject (1)").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("pointer (1)").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("GameObject (2)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("pointer (2)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("22").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("23").GetComponent <SpriteRenderer> ().enabled = true;
			GameObject.Find ("hand (10)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("hand (10)").GetComponent<Animator> ().enabled = false;
			// Tweens "23" to the local position (-2.75, -0.4, 0) over 2 seconds with a bouncing
			// ease. Because "islocal" is true, the values are relative to its parent.
			iTween.MoveTo(GameObject.Find("23"),iTween.Hash("position",new Vector3(-2.75f,-0.4f,0),"time",2.0f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
			GameObject.Find ("play").GetComponent <tk2dButton> ().enabled = true;
			GameObject.Find ("play").GetComponent <SpriteRenderer> ().enabled = true;
			GameObject.Find ("VfxBoomFireworks1").GetComponent < ParticleSystem > ().Play ();
		}
		// Start of the third sequence. It mirrors the "12" branch but arms "chili-copy (2)"
		// instead of "chili-copy".
		if (other.gameObject.transform.name == "12 (1)") {
			GameObject.Find ("13").GetComponent <SpriteRenderer> ().enabled = true;
			GameObject.Find ("12 (1)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("12 (1)").GetComponent <BoxCollider> ().enabled = false;
			GameObject.Find ("hand").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("hand").GetComponent <Animator> ().enabled = false;
			GameObject.Find ("hand (1)").GetComponent <SpriteRenderer> ().enabled = true;
			GameObject.Find ("hand (1)").GetComponent <Animator> ().enabled = true;
			// Arms chili-copy (2), the item the branch that follows fires on.
			GameObject.Find ("chili-copy (2)").GetComponent <BoxCollider> ().enabled = true;
		}

		// The chili of the third sequence is dropped. Here only the renderer is hidden, not the
		// whole object, and the collider on "13" is switched off.
		if (other.gameObject.transform.name == "chili-copy (2)") {
			GameObject.Find ("chili-copy (3)").GetComponent <SpriteRenderer> ().enabled = true;
			GameObject.Find ("chili-copy (2)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("chililayer").GetComponent <SpriteRenderer> ().enabled = true;
			GameObject.Find ("tomatopaste").GetComponent <SpriteRenderer> ().enabled = true;
			GameObject.Find ("tomatopaste").GetComponent <Animator> ().enabled = true;
			GameObject.Find ("hand (1)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("hand (1)").GetComponent <Animator> ().enabled = false;
			GameObject.Find ("13").GetComponent <BoxCollider> ().enabled = false;
			// show5 waits 1.5 seconds, one second less than show in the first sequence. It then
			// hides the chili and arms the two "cut" pieces.
			StartCoroutine (show5 ());
		}
		// The tomato cut is dropped. "cut (1)" and "cut3" appear on the pizza, and the onion step
		// is armed along with the collider on "16".
		if (other.gameObject.transform.name == "cut (2)") {
			GameObject.Find ("cut (1)").GetComponent <SpriteRenderer> ().enabled = true;
			GameObject.Find ("cut3").GetComponent <SpriteRenderer> ().enabled = true;
			GameObject.Find ("cut (2)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("cut (3)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("hand (2)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("hand (2)").GetComponent <Animator> ().enabled = false;
			GameObject.Find ("hand (3)").GetComponent <SpriteRenderer> ().enabled = true;
			GameObject.Find ("hand (3)").GetComponent <Animator> ().enabled = true;
			GameObject.Find ("onion-cut1 (1)").GetComponent <BoxCollider> ().enabled = true;
			GameObject.Find ("16").GetComponent <BoxCollider> ().enabled = true;
		}
		// The onion is dropped. Onion sprites "14" to "16" appear, "13 (3)" is hidden, and the
		// collider on "cut (1)" is disabled.
		if (other.gameObject.transform.name == "onion-cut1 (1)") {
			GameObject.Find ("16").GetComponent <SpriteRenderer> ().enabled = true;
			GameObject.Find ("15").GetComponent <SpriteRenderer> ().enabled = true;
			GameObject.Find ("14").GetComponent <SpriteRenderer> ().enabled = true;
			GameObject.Find("cut (1)").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("13 (3)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("onion-cut1 (1)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("hand (3)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("hand (3)").GetComponent <Animator> ().enabled = false;
			GameObject.Find ("hand (4)").GetComponent <SpriteRenderer> ().enabled = true;
			GameObject.Find ("hand (4)").GetComponent <Animator> ().enabled = true;
			// Two colliders are armed at once: "chicken-cut (2)" for the next step and "cut2 (1)"
			// for the one after it. So the capsicum can be dropped before the chicken.
			GameObject.Find ("chicken-cut (2)").GetComponent <BoxCollider> ().enabled = true;
			GameObject.Find ("cut2 (1)").GetComponent <BoxCollider> ().enabled = true;
		}
		// The chicken is dropped. It shows "chicken-cut4" and "chicken-cut1" and disables the
		// collider on "16".
		if (other.gameObject.transform.name == "chicken-cut (2)") {
			GameObject.Find ("chicken-cut4").GetComponent <SpriteRenderer> ().enabled = true;
			GameObject.Find ("chicken-cut1").GetComponent <SpriteRenderer> ().enabled = true;
			GameObject.Find ("chicken-cut (2)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("chicken-cut (3)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("16").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("hand (4)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("hand (4)").GetComponent <Animator> ().enabled = false;
			GameObject.Find ("hand (5)").GetComponent <SpriteRenderer> ().enabled = true;
			GameObject.Find ("hand (5)").GetComponent <Animator> ().enabled = true;
			// Enables "cut2 (1)" again, a collider that is already on if the onion branch ran, and
			// also enables the collider on "17".
			GameObject.Find ("cut2 (1)").GetComponent <BoxCollider> ().enabled = true;
			GameObject.Find ("17").GetComponent <BoxCollider> ().enabled = true;
		}
		// The capsicum is dropped. Sprites "17" to "20" appear, and "chicken-cut4", which the
		// previous step just showed, is hidden again.
		if (other.gameObject.transform.name == "cut2 (1)") {
			GameObject.Find ("17").GetComponent <SpriteRenderer> ().enabled = true;
			GameObject.Find ("18").GetComponent <SpriteRenderer> ().enabled = true;
			GameObject.Find ("19").GetComponent <SpriteRenderer> ().enabled = true;
			GameObject.Find ("20").GetComponent <SpriteRenderer> ().enabled = true;
			GameObject.Find ("chicken-cut4").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("cut2 (1)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("hand (5)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("hand (5)").GetComponent <Animator> ().enabled = false;
			GameObject.Find ("hand (6)").GetComponent <SpriteRenderer> ().enabled = true;
			GameObject.Find ("hand (6)").GetComponent <Animator> ().enabled = true;
			GameObject.Find ("cheese-slice- (1)").GetComponent <BoxCollider> ().enabled = true;
		}
		// The cheese is dropped. It shows "cheese-slice- (3)", disables the collider on "17", and
		// arms both salt objects of this sequence.
		if (other.gameObject.transform.name == "cheese-slice- (1)") {
			GameObject.Find ("cheese-slice- (3)").GetComponent <SpriteRenderer> ().enabled = true;
			GameObject.Find ("17").GetComponent <BoxCollider> ().enabled = false;
			GameObject.Find ("cheese-slice- (1)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("hand (6)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("hand (6)").GetComponent <Animator> ().enabled = false;
			GameObject.Find ("hand (7)").GetComponent <SpriteRenderer> ().enabled = true;
			GameObject.Find ("hand (7)").GetComponent <Animator> ().enabled = true;
			GameObject.Find ("salt-copy (2)").GetComponent <BoxCollider> ().enabled = true;
			GameObject.Find ("salt-copy (3)").GetComponent <BoxCollider> ().enabled = true;
		} 
		// The salt of the third sequence is dropped. Unlike the first sequence, this does not
		// enable the play button here; the sequence goes on to three cutting steps.
		if (other.gameObject.transform.name == "salt-copy (2)") {
			GameObject.Find ("salt-copy (3)").GetComponent <SpriteRenderer> ().enabled = true;
			GameObject.Find ("saltlayer").GetComponent <SpriteRenderer> ().enabled = true;
			GameObject.Find ("cheese-slice- (3)").GetComponent <BoxCollider> ().enabled = false;
			GameObject.Find ("salt-copy (2)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("hand (7)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("hand (7)").GetComponent <Animator> ().enabled = false;
			// One second after this call, show6 arms "GameObject (3)" and starts moving "23 (1)"
			// into place. That move takes two more seconds, so it ends about three seconds after
			// the drop.
			StartCoroutine (show6());
		}
		// First cutting step of the third sequence. It clears every topping sprite placed earlier
		// in this sequence and shows "21 (1)" in their place.
		if (other.gameObject.transform.name == "GameObject (3)") {
			GameObject.Find ("GameObject").GetComponent <SpriteRenderer> ().enabled=false;
			GameObject.Find ("pointer").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("21 (1)").GetComponent <SpriteRenderer> ().enabled = true;
			GameObject.Find ("pointer (3)").GetComponent <SpriteRenderer> (). enabled = false;
			GameObject.Find ("hand (8)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("hand (8)").GetComponent <Animator> ().enabled = false;

			GameObject.Find ("chicken-cut4").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("chicken-cut1").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("cheese-slice- (3)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("17").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("18").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("19").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("20").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("16").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("15").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("14").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("13").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("tomatopaste").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("cut (1)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("cut3").GetComponent <SpriteRenderer> ().enabled = false;
			// Moves the hint to "hand (9)" and arms "pointer (4)" and "GameObject (4)" for the
			// next cut.
			GameObject.Find ("hand (9)").GetComponent <SpriteRenderer> ().enabled = true;
			GameObject.Find ("hand (9)").GetComponent <Animator> ().enabled = true;
			GameObject.Find ("pointer (4)").GetComponent <SpriteRenderer> (). enabled = true;
			GameObject.Find ("pointer (4)").GetComponent <BoxCollider> (). enabled = true;
			GameObject.Find ("GameObject (4)").GetComponent <BoxCollider> (). enabled = true;
		}


		// Second cutting step. It disables the previous target "GameObject (3)", replaces "21 (1)"
		// with "22 (1)", and arms "GameObject (5)" with its pointer.
		if (other.gameObject.transform.name == "GameObject (4)") {
			GameObject.Find ("GameObject (3)").GetComponent <BoxCollider> (). enabled = false;
			GameObject.Find ("21 (1)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("pointer (4)").GetComponent <SpriteRenderer> (). enabled = false;
			GameObject.Find ("pointer (4)").GetComponent <BoxCollider> (). enabled = false;
			GameObject.Find ("hand (9)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("hand (9)").GetComponent <Animator> ().enabled = false;
			GameObject.Find ("hand (10)").GetComponent <SpriteRenderer> ().enabled = true;
			GameObject.Find ("hand (10)").GetComponent <Animator> ().enabled = true;
			GameObject.Find ("pointer (5)").GetComponent <SpriteRenderer> (). enabled = true;
			GameObject.Find ("pointer (5)").GetComponent <BoxCollider> (). enabled = true;
			GameObject.Find ("GameObject (5)").GetComponent <BoxCollider> (). enabled = true;
			GameObject.Find ("22 (1)").GetComponent <SpriteRenderer> (). enabled = true;

		}


		// Final step of the third sequence. It replaces "22 (1)" with "23 (1)" and turns off the
		// last pointer and hand.
		if (other.gameObject.transform.name == "GameObject (5)") {  // enter to next pizza


			GameObject.Find ("23 (1)").GetComponent <SpriteRenderer> (). enabled = true;
			GameObject.Find ("22 (1)").GetComponent <SpriteRenderer> (). enabled = false;
			GameObject.Find ("pointer (5)").GetComponent <SpriteRenderer> (). enabled = false;
			GameObject.Find ("pointer (5)").GetComponent <BoxCollider> (). enabled = false;
			// The final target disables its own collider so the finale cannot fire twice, and the
			// one before it, so a backward drag cannot replay that cut.
			GameObject.Find ("GameObject (5)").GetComponent <BoxCollider> (). enabled = false;
			GameObject.Find ("GameObject (4)").GetComponent <BoxCollider> (). enabled = false;
			GameObject.Find ("hand (10)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("hand (10)").GetComponent <Animator> ().enabled = false;

			// Shows the button and play sprites, plays the fireworks, and enables the tk2dButton
			// component so the play button can be pressed.
			GameObject.Find ("button").GetComponent <SpriteRenderer> (). enabled = true;
			GameObject.Find ("play").GetComponent <SpriteRenderer> (). enabled = true;
			GameObject.Find ("VfxBoomFireworks1").GetComponent < ParticleSystem > ().Play ();
			GameObject.Find ("play").GetComponent <tk2dButton> ().enabled = true;
		}

	}

	/// <summary>
	/// Delayed second half of the chili step in the first sequence. WaitForSeconds uses scaled
	/// time, so a Time.timeScale of 0 holds every coroutine here at its wait.
	/// </summary>
	IEnumerator show()
	{
		yield return new WaitForSeconds (2.5f);
		GameObject.Find ("chili-copy (1)").GetComponent <SpriteRenderer> ().enabled = false;
		GameObject.Find ("chili-copy (1)").GetComponent <BoxCollider> ().enabled = false;
		GameObject.Find ("chililayer").GetComponent <SpriteRenderer> ().enabled = false;
		GameObject.Find ("hand (2)").GetComponent <SpriteRenderer> ().enabled = true;
		GameObject.Find ("hand (2)").GetComponent <Animator> ().enabled = true;
		// Only from this point can the tomato plate trigger its branch. The plate hint "hand (2)"
		// appears at the same time.
		GameObject.Find ("PlateTomato").GetComponent <BoxCollider> ().enabled = true;
		GameObject.Find ("chili-copy (1)").GetComponent <BoxCollider> ().enabled = false;
	}
	/// <summary>
	/// Hides the salt sprite and salt layer one second after the salt branch. It also disables the
	/// "salt-copy (1)" collider armed by the cheese step.
	/// </summary>
	IEnumerator show2()
	{
		yield return new WaitForSeconds (1f);
		GameObject.Find ("salt-copy (1)").GetComponent <SpriteRenderer> ().enabled = false;
		GameObject.Find ("salt-copy (1)").GetComponent <BoxCollider> ().enabled = false;
		GameObject.Find ("saltlayer").GetComponent <SpriteRenderer> ().enabled = false;
	}
	/// <summary>
	/// Opens the second step of the second sequence one second after the first. It arms "GameObject
	/// (1)" and shows its pointer and hand.
	/// </summary>
	IEnumerator show3()
	{
		yield return new WaitForSeconds (1f);
		GameObject.Find ("pointer (1)").GetComponent <SpriteRenderer> ().enabled = true;
		GameObject.Find ("pointer (1)").GetComponent <BoxCollider> ().enabled = true;
		GameObject.Find ("GameObject (1)").GetComponent <BoxCollider> ().enabled = true;
		GameObject.Find ("hand (9)").GetComponent <SpriteRenderer> ().enabled = true;
		GameObject.Find ("hand (9)").GetComponent <Animator> ().enabled = true;
	}
	/// <summary>
	/// Opens the last step of the second sequence one second after the step before it. It arms
	/// "GameObject (2)" and shows its pointer and "hand (10)".
	/// </summary>
	IEnumerator show4()
	{
		yield return new WaitForSeconds (1f);
		GameObject.Find ("pointer (2)").GetComponent <SpriteRenderer> ().enabled = true;
		GameObject.Find ("pointer (2)").GetComponent <BoxCollider> ().enabled = true;
		GameObject.Find ("GameObject (2)").GetComponent <BoxCollider> ().enabled = true;
		GameObject.Find ("hand (10)").GetComponent <SpriteRenderer> ().enabled = true;
		GameObject.Find ("hand (10)").GetComponent<Animator> ().enabled = true;
	}
	/// <summary>
	/// Finishes the third sequence's chili step after 1.5 seconds. It hides the chili and its
	/// layer, then arms both "cut (2)" and "cut (3)" with the "hand (2)" hint.
	/// </summary>
	IEnumerator show5()
	{
		yield return new WaitForSeconds (1.5f);
		GameObject.Find ("chili-copy (3)").GetComponent <SpriteRenderer> ().enabled = false;
		GameObject.Find ("chililayer").GetComponent <SpriteRenderer> ().enabled = false;
		GameObject.Find ("hand (2)").GetComponent <SpriteRenderer> ().enabled = true;
		GameObject.Find ("hand (2)").GetComponent <Animator> ().enabled = true;
		// Both colliders are enabled, but only a "cut (2)" entry has a branch in OnTriggerEnter.
		GameObject.Find ("cut (2)").GetComponent <BoxCollider> ().enabled = true;
		GameObject.Find ("cut (3)").GetComponent <BoxCollider> ().enabled = true;
	}
	/// <summary>
	/// Finishes the third sequence's salt step after one second. It hides the salt, arms
	/// "GameObject (3)" with its pointer and hand, and moves the final sprite.
	/// </summary>
	IEnumerator show6()
	{
		yield return new WaitForSeconds (1f);
		GameObject.Find ("salt-copy (3)").GetComponent <SpriteRenderer> ().enabled = false;
		GameObject.Find ("saltlayer").GetComponent <SpriteRenderer> ().enabled = false;
		GameObject.Find ("hand (8)").GetComponent <SpriteRenderer> ().enabled = true;
		GameObject.Find ("hand (8)").GetComponent <Animator> ().enabled = true;
		GameObject.Find ("pointer (3)").GetComponent <SpriteRenderer> ().enabled = true;
		GameObject.Find ("pointer (3)").GetComponent <BoxCollider> ().enabled = true;
		GameObject.Find ("GameObject (3)").GetComponent <BoxCollider> ().enabled = true;

		// Tweens "23 (1)" to the local position (-3.04, -0.43, 2.234375) over 2 seconds with a
		// bouncing ease. This starts while "23 (1)" is still hidden; the "GameObject (5)" branch
		// later turns on its sprite.
		iTween.MoveTo(GameObject.Find("23 (1)"),iTween.Hash("position",new Vector3(-3.04f,-0.43f,2.234375f),"time",2.0f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
		 
	}
	/// <summary>
	/// Hides PMScene4 and shows PMScene6. It is public and is not called from within this class.
	/// </summary>
	public void button4()
	{
		PMScene4.SetActive (false);
		PMScene6.SetActive (true);
	}

	/// <summary>
	/// Ends the tomato plate overlay one second after the drop and puts the cut tomato sprites on
	/// the pizza in its place.
	/// </summary>
	IEnumerator plateoftomato()
	{
		yield return new WaitForSeconds (1f);
		TomatoPlate1.SetActive (false);
		GameObject.Find ("cut (1)").GetComponent <SpriteRenderer> ().enabled = true;
		GameObject.Find ("cut3").GetComponent <SpriteRenderer> ().enabled = true;
		GameObject.Find ("cut (1)").GetComponent <SpriteRenderer> ().enabled = true;
	}

	/// <summary>
	/// Ends the onion plate overlay after one second. It shows the onion sprites "14" to "16"
	/// together with "13 (3)".
	/// </summary>
	IEnumerator plateofonion()
	{
		yield return new WaitForSeconds (1f);
		OnionPlate1.SetActive (false);
		GameObject.Find ("16").GetComponent <SpriteRenderer> ().enabled = true;
		GameObject.Find ("13 (3)").GetComponent <SpriteRenderer> ().enabled = true;
		GameObject.Find ("15").GetComponent <SpriteRenderer> ().enabled = true;
		GameObject.Find ("14").GetComponent <SpriteRenderer> ().enabled = true;
	}

	/// <summary>
	/// Ends the meat plate overlay after one second and shows the two chicken sprites on the pizza.
	/// </summary>
	IEnumerator plateofmeat()
	{
		yield return new WaitForSeconds (1f);
		MeatPlate1.SetActive (false);
		GameObject.Find ("chicken-cut4").GetComponent <SpriteRenderer> ().enabled = true;
		GameObject.Find ("chicken-cut1").GetComponent <SpriteRenderer> ().enabled = true;
	}
	/// <summary>
	/// Ends the capsicum plate overlay after one second and shows the four capsicum sprites "17" to
	/// "20".
	/// </summary>
	IEnumerator plateofcapsium()
	{
		yield return new WaitForSeconds (1f);
		CapcicumPlate1.SetActive (false);
		GameObject.Find ("17").GetComponent <SpriteRenderer> ().enabled = true;
		GameObject.Find ("18").GetComponent <SpriteRenderer> ().enabled = true;
		GameObject.Find ("19").GetComponent <SpriteRenderer> ().enabled = true;
		GameObject.Find ("20").GetComponent <SpriteRenderer> ().enabled = true;
	}
	/// <summary>
	/// Ends the cheese plate overlay after one second and shows cheese slices (3) to (5). The
	/// "GameObject" branch of the second sequence hides these same three slices again.
	/// </summary>
	IEnumerator plateofcheese()
	{
		yield return new WaitForSeconds (1f);
		CheesePlate1.SetActive (false);
		GameObject.Find ("cheese-slice- (3)").GetComponent <SpriteRenderer> ().enabled = true;
		GameObject.Find ("cheese-slice- (4)").GetComponent <SpriteRenderer> ().enabled = true;
		GameObject.Find ("cheese-slice- (5)").GetComponent <SpriteRenderer> ().enabled = true;
	}
}
