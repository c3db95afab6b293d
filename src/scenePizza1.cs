/*
 * Drives a step-by-step slicing sequence: a knife object touches a chain of marks tagged pointer
 * through pointer30, and each touch swaps sprites to show the next stage of the tomato, onion,
 * mirch, chicken and cheese. All progress lives in the scene objects themselves. A mark whose
 * SpriteRenderer and BoxCollider are on is the current step, and each handled touch turns its own
 * mark off. Most touches switch the next mark on directly. At some ingredient boundaries a
 * coroutine instead waits two seconds, clears the finished cut lines and only then reveals the
 * next ingredient and mark. After the last cheese cut the play button and a firework effect
 * appear, and two public methods either reload scene1 or swap the two panels held in the fields.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

/// <summary>
/// Holds no counter or stage field. Which step runs depends only on the tag of the object this
/// component sits on and on which mark colliders are currently enabled, so the steps run in order
/// only while no more than the current mark's collider is on.
/// </summary>
public class scenePizza1 : MonoBehaviour
{
	/// <summary>
	/// Panel that button1 deactivates. It must be assigned in the Inspector, or button1 throws a
	/// NullReferenceException when it dereferences it.
	/// </summary>
	public GameObject PMScene1;
	
	/// <summary>
	/// Panel that button1 activates in place of PMScene1; the same Inspector assignment rule
	/// applies.
	/// </summary>
	public GameObject PMScene2;

	// Use this for initialization
	void Start ()
	{
		// Every cut mark runs this when the scene loads, before any cut can happen; only the first
		// mark asks for the ad, so it is asked for once.
		if (gameObject.tag == "pointer")
			DorbeVan.ShowInterstitial ();
		Debug.Log ("in first start");
	}
	
	 /// <summary>
	 /// Unity calls this when another collider enters this object's trigger. Only a collider whose
	 /// object is named knifechilde counts; anything else falls through every branch and nothing
	 /// changes. The branch is picked by this object's own tag, so the same method serves every
	 /// mark. Every GameObject.Find here must hit an active object carrying the requested
	 /// component, or the chained GetComponent or enabled access throws and the rest of that branch
	 /// is skipped, leaving the sequence half advanced.
	 /// </summary>
	 void OnTriggerEnter (Collider other)
	{
		// First step, on the mark tagged pointer: the tomato goes from tomato-1 to tomato-2, the
		// first cut line appears and pointer1 becomes the live mark.
		if (other.gameObject.transform.name == "knifechilde" && gameObject.tag == "pointer") { 
                        
                        other.gameObject.SetActive (true);
			
			
			// The mark is looked up by name rather than through gameObject, so the object named
			// pointer must be the one carrying this tag for the touched mark to disappear.
			GameObject.Find("pointer").GetComponent<SpriteRenderer> ().enabled = false;
			
			// Turning off the touched mark's own collider stops it from raising OnTriggerEnter
			// again, so one touch advances exactly one step even if the knife passes over the mark
			// repeatedly.
			GameObject.Find("pointer").GetComponent<BoxCollider> ().enabled = false;
			
			
			// pointer1's collider is switched on here, so the next touch that does anything can
			// only come from the pointer1 branch.
			GameObject.Find("pointer1").GetComponent<BoxCollider> ().enabled = true;
			
			GameObject.Find("cut").GetComponent<SpriteRenderer> ().enabled = true;
			
			
			
			// Sprites are hidden through SpriteRenderer.enabled rather than SetActive, which keeps
			// these objects active. That keeps them reachable by GameObject.Find in later steps,
			// since Find skips inactive objects and would return null.
			GameObject.Find("tomato-1").GetComponent<SpriteRenderer> ().enabled = false;
			
			
			GameObject.Find("tomato-2").GetComponent<SpriteRenderer> ().enabled = true;
			
			
			
			// Showing pointer1 after its collider is enabled still happens within the same frame,
			// so the order inside the branch makes no visible difference.
			GameObject.Find("pointer1").GetComponent<SpriteRenderer> ().enabled = true;
			
					Debug.Log ("abc");	
			
		}
		
		else if (other.gameObject.transform.name == "knifechilde" && gameObject.tag == "pointer1") {
			
			 // Second tomato cut: tomato-2 gives way to tomato-3, the cut (1) line is added and
			 // pointer2 takes over as the live mark.
			 other.gameObject.SetActive (true);
			
			GameObject.Find("pointer1").GetComponent<SpriteRenderer> ().enabled = false;
			
			GameObject.Find("pointer1").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("pointer2").GetComponent<BoxCollider>().enabled = true;
			
			GameObject.Find("cut (1)").GetComponent<SpriteRenderer> ().enabled = true;
			
			GameObject.Find("tomato-2").GetComponent<SpriteRenderer> ().enabled = false;
			
			GameObject.Find("tomato-3").GetComponent<SpriteRenderer> ().enabled = true;
			
			GameObject.Find("pointer2").GetComponent<SpriteRenderer> ().enabled = true;

		}
		
		else if (other.gameObject.transform.name == "knifechilde" && gameObject.tag == "pointer2") {
			
			// Third tomato cut, the same pattern one stage on: tomato-4, cut (2) and pointer3.
			other.gameObject.SetActive (true);
			
			GameObject.Find("pointer2").GetComponent<SpriteRenderer> ().enabled = false;
			
			GameObject.Find("pointer2").GetComponent<BoxCollider>().enabled = false;
			
			GameObject.Find("pointer3").GetComponent<BoxCollider>().enabled = true;
			
			GameObject.Find("cut (2)").GetComponent<SpriteRenderer> ().enabled = true;
			
			
			GameObject.Find("tomato-3").GetComponent<SpriteRenderer> ().enabled = false;
			
			
			GameObject.Find("tomato-4").GetComponent<SpriteRenderer> ().enabled = true;

			
			GameObject.Find("pointer3").GetComponent<SpriteRenderer> ().enabled = true;

		}
		
		else if (other.gameObject.transform.name == "knifechilde" && gameObject.tag == "pointer3") {
			
			 // Last tomato cut finishes that ingredient at once, with no coroutine pause. tomato-4
			 // and all four tomato cut lines are hidden, the onion is shown and pointer4 becomes
			 // live.
			 other.gameObject.SetActive (true);
			
			GameObject.Find("pointer3").GetComponent<SpriteRenderer> ().enabled = false;
			
			GameObject.Find("pointer3").GetComponent<BoxCollider>().enabled = false;		
			
			
			GameObject.Find("cut (3)").GetComponent<SpriteRenderer> ().enabled = true;
			
			
			GameObject.Find("tomato-4").GetComponent<SpriteRenderer> ().enabled = false;
			
			
			// pointer4's collider is enabled in the same call that hides the tomato, so the onion
			// can be cut immediately, unlike the later ingredient changes that wait two seconds.
			GameObject.Find("pointer4").GetComponent<BoxCollider>().enabled = true;
			
			
			GameObject.Find("cut").GetComponent<SpriteRenderer> ().enabled = false;
			
			
			GameObject.Find("cut (1)").GetComponent<SpriteRenderer> ().enabled = false;
			
			
			GameObject.Find("cut (2)").GetComponent<SpriteRenderer> ().enabled = false;
			
			
			// This undoes the enable of cut (3) earlier in the same call, so that line is never
			// drawn. After this branch none of the four tomato lines is visible.
			GameObject.Find("cut (3)").GetComponent<SpriteRenderer> ().enabled = false;
			
			
			// The four onion cut lines are hidden here before any onion cut shows them, so the
			// onion starts from a clear picture whatever state the scene began in.
			GameObject.Find("onion-cut").GetComponent<SpriteRenderer> ().enabled = false;
			
			
			GameObject.Find("onion-cut (1)").GetComponent<SpriteRenderer> ().enabled = false;
			
			
			GameObject.Find("onion-cut (2)").GetComponent<SpriteRenderer> ().enabled = false;
			
			
			GameObject.Find("onion-cut (3)").GetComponent<SpriteRenderer> ().enabled = false;
			
			
			GameObject.Find("onion").GetComponent<SpriteRenderer> ().enabled = true;
			
			GameObject.Find("pointer4").GetComponent<SpriteRenderer> ().enabled = true;

		}
		
		else if (other.gameObject.transform.name == "knifechilde" && gameObject.tag == "pointer4") {
			
			// First onion cut: onion becomes onion1, the onion-cut line appears, and pointer5 is
			// both shown and enabled.
			other.gameObject.SetActive (true);
			
			GameObject.Find("pointer4").GetComponent<SpriteRenderer> ().enabled = false;
			
			GameObject.Find("pointer4").GetComponent<BoxCollider>().enabled = false;
			
			GameObject.Find("onion-cut").GetComponent<SpriteRenderer> ().enabled = true;
			
			GameObject.Find("onion").GetComponent<SpriteRenderer> ().enabled = false;
			
			GameObject.Find("onion1").GetComponent<SpriteRenderer> ().enabled = true;
			
			GameObject.Find("pointer5").GetComponent<SpriteRenderer> ().enabled = true;
			
			GameObject.Find("pointer5").GetComponent<BoxCollider>().enabled = true;
		}

		
		
		else if (other.gameObject.transform.name == "knifechilde" && gameObject.tag == "pointer5") {
            
             		// Second onion cut, advancing onion1 to onion2 with onion-cut (1) and handing
             		// over to pointer6.
             		other.gameObject.SetActive (true);
			
			GameObject.Find("pointer5").GetComponent<SpriteRenderer> ().enabled = false;
			
			GameObject.Find("pointer5").GetComponent<BoxCollider>().enabled = false;
			
			GameObject.Find("onion-cut (1)").GetComponent<SpriteRenderer> ().enabled = true;
			
			GameObject.Find("onion1").GetComponent<SpriteRenderer> ().enabled = false;
			
			GameObject.Find("onion2").GetComponent<SpriteRenderer> ().enabled = true;
			
			GameObject.Find("pointer6").GetComponent<SpriteRenderer> ().enabled = true;
			
			
			GameObject.Find("pointer6").GetComponent<BoxCollider>().enabled = true;

		}
		
		else if (other.gameObject.transform.name == "knifechilde" && gameObject.tag == "pointer6") {
            
                        // Third onion cut: onion3, onion-cut (2) and pointer7.
                        other.gameObject.SetActive (true);
						
			GameObject.Find("pointer6").GetComponent<SpriteRenderer> ().enabled = false;
			
			GameObject.Find("pointer6").GetComponent<BoxCollider>().enabled = false;
			
			GameObject.Find("onion-cut (2)").GetComponent<SpriteRenderer> ().enabled = true;
			
			GameObject.Find("onion2").GetComponent<SpriteRenderer> ().enabled = false;
			
			GameObject.Find("onion3").GetComponent<SpriteRenderer> ().enabled = true;
			
			GameObject.Find("pointer7").GetComponent<SpriteRenderer> ().enabled = true;
			
			
			GameObject.Find("pointer7").GetComponent<BoxCollider>().enabled = true;
			

		}
		
		else if (other.gameObject.transform.name == "knifechilde" && gameObject.tag == "pointer7") {
            
                        // Fourth onion cut ends the first onion pass with no pause. onion3 and
                        // every earlier cut line are hidden, the next layout of onion cut lines is
                        // prepared, the onion-cut1 lines are cleared, and pointer8 becomes live.
                        other.gameObject.SetActive (true);
			
			GameObject.Find("pointer7").GetComponent<SpriteRenderer> ().enabled = false;
			
			GameObject.Find("pointer7").GetComponent<BoxCollider>().enabled = false;
			
			GameObject.Find("onion-cut (3)").GetComponent<SpriteRenderer> ().enabled = true;
			
			GameObject.Find("onion3").GetComponent<SpriteRenderer> ().enabled = false;
			
			// pointer8 is touchable at once, even though this same step rearranges the onion
			// picture.
			GameObject.Find("pointer8").GetComponent<BoxCollider>().enabled = true;
			
			GameObject.Find("cut").GetComponent<SpriteRenderer> ().enabled = false;
			
			
			
			GameObject.Find("cut (1)").GetComponent<SpriteRenderer> ().enabled = false;
			
			
			GameObject.Find("cut (2)").GetComponent<SpriteRenderer> ().enabled = false;
			
			
			
			GameObject.Find("cut (3)").GetComponent<SpriteRenderer> ().enabled = false;
			
			
			
			GameObject.Find("onion-cut").GetComponent<SpriteRenderer> ().enabled = false;
			
			GameObject.Find("onion-cut (1)").GetComponent<SpriteRenderer> ().enabled = false;
			
			
			GameObject.Find("onion-cut (2)").GetComponent<SpriteRenderer> ().enabled = false;
			
			
			GameObject.Find("onion-cut (3)").GetComponent<SpriteRenderer> ().enabled = false;
			
			// onion-cut (4) stays hidden while (5), (6) and (7) are shown; the pointer8 branch
			// hides all four again.
			GameObject.Find("onion-cut (4)").GetComponent<SpriteRenderer> ().enabled = false;
			
			GameObject.Find("onion-cut (5)").GetComponent<SpriteRenderer> ().enabled = true;
			
			GameObject.Find("onion-cut (6)").GetComponent<SpriteRenderer> ().enabled = true;
			
			GameObject.Find("onion-cut (7)").GetComponent<SpriteRenderer> ().enabled = true;
			
			GameObject.Find("pointer8").GetComponent<SpriteRenderer> ().enabled = true;
			
			
			GameObject.Find("onion-cut1").GetComponent<SpriteRenderer> ().enabled = false;
			
			GameObject.Find("onion-cut1 (2)").GetComponent<SpriteRenderer> ().enabled = false;
			
			GameObject.Find("onion-cut1 (3)").GetComponent<SpriteRenderer> ().enabled = false;
			

		}
		

		
		else if (other.gameObject.transform.name == "knifechilde" && gameObject.tag == "pointer8") {
            
                        // pointer8 step: the four onion2 pieces and onion-cut1 appear, onion-cut
                        // (4) to (7) are hidden, and pointer9 becomes live.
                        other.gameObject.SetActive (true);
			
			GameObject.Find("pointer8").GetComponent<SpriteRenderer> ().enabled = false;
			
			GameObject.Find("pointer8").GetComponent<BoxCollider>().enabled = false;
			
			GameObject.Find("onion2 (0)").GetComponent<SpriteRenderer> ().enabled = true;
			
			GameObject.Find("onion2 (1)").GetComponent<SpriteRenderer> ().enabled = true;
			
			GameObject.Find("onion2 (2)").GetComponent<SpriteRenderer> ().enabled = true;
			
			GameObject.Find("onion2 (3)").GetComponent<SpriteRenderer> ().enabled = true;
			
			GameObject.Find("onion-cut1").GetComponent<SpriteRenderer> ().enabled = true;
			
			GameObject.Find("onion-cut (4)").GetComponent<SpriteRenderer> ().enabled = false;
			
			
			GameObject.Find("onion-cut (5)").GetComponent<SpriteRenderer> ().enabled = false;
			
			
			GameObject.Find("onion-cut (6)").GetComponent<SpriteRenderer> ().enabled = false;
			
			
			GameObject.Find("onion-cut (7)").GetComponent<SpriteRenderer> ().enabled = false;
			
			GameObject.Find("pointer9").GetComponent<SpriteRenderer> ().enabled = true;
			
			GameObject.Find("pointer9").GetComponent<BoxCollider>().enabled = true;
			

		}
		
		else if (other.gameObject.transform.name == "knifechilde" && gameObject.tag == "pointer9") {
            			// pointer9 step: the onion2 pieces are replaced by onion3cut and onion3
            			// (1) to (3), onion-cut1 (2) is added, and pointer10 becomes live.
            			other.gameObject.SetActive (true);
			
			GameObject.Find("pointer9").GetComponent<SpriteRenderer> ().enabled = false;
			
			GameObject.Find("pointer9").GetComponent<BoxCollider>().enabled = false;
			
			
			GameObject.Find("onion3cut").GetComponent<SpriteRenderer> ().enabled = true;
			
			GameObject.Find("onion3 (1)").GetComponent<SpriteRenderer> ().enabled = true;
			
			GameObject.Find("onion3 (2)").GetComponent<SpriteRenderer> ().enabled = true;
			
			GameObject.Find("onion3 (3)").GetComponent<SpriteRenderer> ().enabled = true;
			
			GameObject.Find("onion-cut1 (2)").GetComponent<SpriteRenderer> ().enabled = true;
			
			GameObject.Find("onion2 (0)").GetComponent<SpriteRenderer> ().enabled = false;
			
			GameObject.Find("onion2 (1)").GetComponent<SpriteRenderer> ().enabled = false;
			
			GameObject.Find("onion2 (2)").GetComponent<SpriteRenderer> ().enabled = false;
			
			GameObject.Find("onion2 (3)").GetComponent<SpriteRenderer> ().enabled = false;
			
			GameObject.Find("pointer10").GetComponent<SpriteRenderer> ().enabled = true;
			
			GameObject.Find("pointer10").GetComponent<BoxCollider>().enabled = true;


		}
		
		else if (other.gameObject.transform.name == "knifechilde" && gameObject.tag == "pointer10") {
                        
                        // pointer10 ends the onion with no pause. The onion3 and onion4 sprites
                        // and every onion-cut1 line are hidden, mirch is shown and pointer11
                        // becomes live.
                        other.gameObject.SetActive (true);
			
			GameObject.Find("pointer10").GetComponent<SpriteRenderer> ().enabled = false;
			
			GameObject.Find("pointer10").GetComponent<BoxCollider>().enabled = false;
			
			GameObject.Find("onion4").GetComponent<SpriteRenderer> ().enabled = false;
			
			GameObject.Find("onion4 (1)").GetComponent<SpriteRenderer> ().enabled = false;
			
			
			GameObject.Find("onion4 (2)").GetComponent<SpriteRenderer> ().enabled = false;
			
			
			GameObject.Find("onion4 (3)").GetComponent<SpriteRenderer> ().enabled = false;
			
			
			GameObject.Find("onion-cut1 (3)").GetComponent<SpriteRenderer> ().enabled = true;
			
			
			GameObject.Find("onion3cut").GetComponent<SpriteRenderer> ().enabled = false;
			
			
			GameObject.Find("onion3 (1)").GetComponent<SpriteRenderer> ().enabled = false;
			
			
			GameObject.Find("onion3 (2)").GetComponent<SpriteRenderer> ().enabled = false;
			
			
			GameObject.Find("onion3 (3)").GetComponent<SpriteRenderer> ().enabled = false;
			
			GameObject.Find("onion-cut1").GetComponent<SpriteRenderer> ().enabled = false;
			
			GameObject.Find("onion-cut1 (2)").GetComponent<SpriteRenderer> ().enabled = false;
			
			
			// This reverses the enable of onion-cut1 (3) earlier in this branch, so it ends hidden
			// along with the other onion-cut1 lines.
			GameObject.Find("onion-cut1 (3)").GetComponent<SpriteRenderer> ().enabled = false;
			
			GameObject.Find("mirch").GetComponent<SpriteRenderer> ().enabled = true;
			
			GameObject.Find("pointer11").GetComponent<SpriteRenderer> ().enabled = true;
			
			GameObject.Find("pointer11").GetComponent<BoxCollider>().enabled = true;

		}
		
		else if (other.gameObject.transform.name == "knifechilde" && gameObject.tag == "pointer11") {
            
                        // First mirch cut: mirch becomes mirch1, mirchcut1 appears and pointer12
                        // is made live.
                        other.gameObject.SetActive (true);
			
			GameObject.Find("pointer11").GetComponent<SpriteRenderer> ().enabled = false;
			
			GameObject.Find("pointer11").GetComponent<BoxCollider>().enabled = false;
			
			GameObject.Find("mirch").GetComponent<SpriteRenderer> ().enabled = false;
			
			GameObject.Find("mirch1").GetComponent<SpriteRenderer> ().enabled = true;
			
			GameObject.Find("mirchcut1").GetComponent<SpriteRenderer> ().enabled = true;
			
			GameObject.Find("pointer12").GetComponent<SpriteRenderer> ().enabled = true;
			
			GameObject.Find("pointer12").GetComponent<BoxCollider>().enabled = true;


		}
		
		else if (other.gameObject.transform.name == "knifechilde" && gameObject.tag == "pointer12") {
            
                        // Second mirch cut: mirch2, mirchcut1 (1) and pointer13.
                        other.gameObject.SetActive (true);
			GameObject.Find("pointer12").GetComponent<SpriteRenderer> ().enabled = false;
			
			GameObject.Find("pointer12").GetComponent<BoxCollider>().enabled = false;
			
			GameObject.Find("mirch1").GetComponent<SpriteRenderer> ().enabled = false;
			
			GameObject.Find("mirch2").GetComponent<SpriteRenderer> ().enabled = true;
			
			GameObject.Find("mirchcut1 (1)").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find("pointer13").GetComponent<SpriteRenderer> ().enabled = true;
			
			GameObject.Find("pointer13").GetComponent<BoxCollider>().enabled = true;
			

		}
		
		

		
		else if (other.gameObject.transform.name == "knifechilde" && gameObject.tag == "pointer13") {
            
                        // Third mirch cut: mirch3, mirchcut1 (2) and pointer14.
                        other.gameObject.SetActive (true);
			
			GameObject.Find("pointer13").GetComponent<SpriteRenderer> ().enabled = false;
			
			GameObject.Find("pointer13").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("mirch2").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find("mirch3").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find("mirchcut1 (2)").GetComponent<SpriteRenderer> ().enabled = true;
			
			GameObject.Find("pointer14").GetComponent<SpriteRenderer> ().enabled = true;
			
			GameObject.Find("pointer14").GetComponent<BoxCollider>().enabled = true;

		}

		
		else if (other.gameObject.transform.name == "knifechilde" && gameObject.tag == "pointer14") {
            
                        // Fourth mirch cut hides mirch3 and shows mirchcut1 (3) but enables no
                        // further mark itself; the hand-over is left to the mirch coroutine.
                        other.gameObject.SetActive (true);
			GameObject.Find("pointer14").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find("pointer14").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("mirch3").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find("mirchcut1 (3)").GetComponent<SpriteRenderer> ().enabled = true;
			// Until the coroutine resumes two seconds later, no next mark's collider is switched
			// on, so knife touches change nothing during the pause. The coroutine runs on this
			// component, which stays active because only its renderer and collider were turned
			// off. Deactivating this object instead would stop the coroutine, and pointer15 would
			// never come on.
			StartCoroutine (mirch ());
		


	}
	else if (other.gameObject.transform.name == "knifechilde" && gameObject.tag == "pointer15") {
		// pointer15 starts the second mirch pass on full mirch, which the mirch coroutine
		// revealed: it becomes mirch4, sprite a appears and pointer16 is made live.
		other.gameObject.SetActive (true);
		GameObject.Find("pointer15").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find("pointer15").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("full mirch").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find("mirch4").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find("a").GetComponent<SpriteRenderer> ().enabled = true;
		
		GameObject.Find("pointer16").GetComponent<SpriteRenderer> ().enabled = true;
		
		GameObject.Find("pointer16").GetComponent<BoxCollider>().enabled = true;


	}
	else if (other.gameObject.transform.name == "knifechilde" && gameObject.tag == "pointer16") {
		// pointer16: mirch4 gives way to mirch-3, sprite b is added, and pointer17 becomes live.
		other.gameObject.SetActive (true);
		GameObject.Find("pointer16").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find("pointer16").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("mirch4").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find("mirch-3").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find("b").GetComponent<SpriteRenderer> ().enabled = true;
		
		GameObject.Find("pointer17").GetComponent<SpriteRenderer> ().enabled = true;
		
		GameObject.Find("pointer17").GetComponent<BoxCollider>().enabled = true;


	}
	else if (other.gameObject.transform.name == "knifechilde" && gameObject.tag == "pointer17") {
		// pointer17: mirch-3 gives way to mirch5, sprite c is added, and pointer18 becomes live.
		other.gameObject.SetActive (true);
		GameObject.Find("pointer17").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find("pointer17").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("mirch-3").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find("mirch5").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find("c").GetComponent<SpriteRenderer> ().enabled = true;
		
		GameObject.Find("pointer18").GetComponent<SpriteRenderer> ().enabled = true;
		
		GameObject.Find("pointer18").GetComponent<BoxCollider>().enabled = true;


	}
	else if (other.gameObject.transform.name == "knifechilde" && gameObject.tag == "pointer18") {
		// pointer18 hides mirch5 and adds sprite d, then hands over to mirchcut instead of
		// enabling pointer19 directly.
		other.gameObject.SetActive (true);
		GameObject.Find("pointer18").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find("pointer18").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("mirch5").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find("d").GetComponent<SpriteRenderer> ().enabled = true;

		// After two seconds mirchcut clears a to d, shows cut-1 and enables pointer19. For
		// example, a touch at t = 10 s makes pointer19 usable at about t = 12 s.
		StartCoroutine (mirchcut ());

	}
	else if (other.gameObject.transform.name == "knifechilde" && gameObject.tag == "pointer19") {
		// pointer19: cut-1 is replaced by m-1, the object named 5 appears, and pointer20 becomes
		// live.
		other.gameObject.SetActive (true);
		GameObject.Find("pointer19").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find("pointer19").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("cut-1").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find("m-1").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find("5").GetComponent<SpriteRenderer> ().enabled = true;
		
		GameObject.Find("pointer20").GetComponent<SpriteRenderer> ().enabled = true;
		
		GameObject.Find("pointer20").GetComponent<BoxCollider>().enabled = true;


	}
	else if (other.gameObject.transform.name == "knifechilde" && gameObject.tag == "pointer20") {
		// pointer20: 5 and m-1 are hidden, 6 and slice-2 are shown, and pointer21 becomes live.
		other.gameObject.SetActive (true);
		GameObject.Find("pointer20").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find("pointer20").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("5").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find("m-1").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find("6").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find("slice-2").GetComponent<SpriteRenderer> ().enabled = true;
		
		GameObject.Find("pointer21").GetComponent<SpriteRenderer> ().enabled = true;
		
		GameObject.Find("pointer21").GetComponent<BoxCollider>().enabled = true;
		

	}
	else if (other.gameObject.transform.name == "knifechilde" && gameObject.tag == "pointer21") {
		// pointer21: 6 and slice-2 give way to 7 and slice-1, and pointer22 becomes live.
		other.gameObject.SetActive (true);
		GameObject.Find("pointer21").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find("pointer21").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("6").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find("slice-2").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find("7").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find("slice-1").GetComponent<SpriteRenderer> ().enabled = true;
		
		GameObject.Find("pointer22").GetComponent<SpriteRenderer> ().enabled = true;
		
		GameObject.Find("pointer22").GetComponent<BoxCollider>().enabled = true;
	
		}
	else if (other.gameObject.transform.name == "knifechilde" && gameObject.tag == "pointer22") {
		// pointer22 clears 7 and slice-1, shows cut2 and cut2 (1), and starts mirchpices. That
		// coroutine is what later brings up the chicken and pointer23.
		other.gameObject.SetActive (true);
		GameObject.Find("pointer22").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find("pointer22").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("7").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find("slice-1").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find("cut2").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find("cut2 (1)").GetComponent<SpriteRenderer> ().enabled = true;
		StartCoroutine (mirchpices ());
	}
	else if (other.gameObject.transform.name == "knifechilde" && gameObject.tag == "pointer23") {
		// First chicken cut: chicken becomes chicken1, chicken-cut appears, and pointer24 becomes
		// live.
		other.gameObject.SetActive (true);
		GameObject.Find("pointer23").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find("pointer23").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("chicken").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find("chicken1").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find("chicken-cut").GetComponent<SpriteRenderer> ().enabled = true;
		
		GameObject.Find("pointer24").GetComponent<SpriteRenderer> ().enabled = true;
		
		GameObject.Find("pointer24").GetComponent<BoxCollider>().enabled = true;
	

	}
	else if (other.gameObject.transform.name == "knifechilde" && gameObject.tag == "pointer24") {
		// Second chicken cut: chicken2, chicken-cut (1) and pointer25.
		other.gameObject.SetActive (true);
		GameObject.Find("pointer24").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find("pointer24").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("chicken1").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find("chicken2").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find("chicken-cut (1)").GetComponent<SpriteRenderer> ().enabled = true;
		
		GameObject.Find("pointer25").GetComponent<SpriteRenderer> ().enabled = true;
		
		GameObject.Find("pointer25").GetComponent<BoxCollider>().enabled = true;

	}
	else if (other.gameObject.transform.name == "knifechilde" && gameObject.tag == "pointer25") {
		// Third chicken cut: chicken3, chicken-cut (2) and pointer26.
		other.gameObject.SetActive (true);
		GameObject.Find("pointer25").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find("pointer25").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("chicken2").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find("chicken3").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find("chicken-cut (2)").GetComponent<SpriteRenderer> ().enabled = true;
		
		GameObject.Find("pointer26").GetComponent<SpriteRenderer> ().enabled = true;
		
		GameObject.Find("pointer26").GetComponent<BoxCollider>().enabled = true;
		

	}
	else if (other.gameObject.transform.name == "knifechilde" && gameObject.tag == "pointer26") {
		// Fourth chicken cut hides chicken3 and shows chicken-cut (3), then leaves the next mark
		// to the chicken coroutine, which reveals the cheese and pointer27 two seconds later.
		other.gameObject.SetActive (true);
		GameObject.Find("pointer26").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find("pointer26").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("chicken3").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find("chicken-cut (3)").GetComponent<SpriteRenderer> ().enabled = true;
		StartCoroutine (chicken ());

	}
	

	
	else if (other.gameObject.transform.name == "knifechilde" && gameObject.tag == "pointer27") {
		
		// First cheese cut: cheese becomes cheese1, cheese-slice- appears, and pointer28 becomes
		// live.
		other.gameObject.SetActive (true);
		GameObject.Find("pointer27").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find("pointer27").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("cheese").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find("cheese1").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find("cheese-slice-").GetComponent<SpriteRenderer> ().enabled = true;
		
		GameObject.Find("pointer28").GetComponent<SpriteRenderer> ().enabled = true;
		
		GameObject.Find("pointer28").GetComponent<BoxCollider>().enabled = true;
		
		
	}
	
	else if (other.gameObject.transform.name == "knifechilde" && gameObject.tag == "pointer28") {
		
		// Second cheese cut: cheese2, cheese-slice- (1) and pointer29.
		other.gameObject.SetActive (true);
		GameObject.Find("pointer28").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find("pointer28").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("cheese1").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find("cheese2").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find("cheese-slice- (1)").GetComponent<SpriteRenderer> ().enabled = true;
		
		GameObject.Find("pointer29").GetComponent<SpriteRenderer> ().enabled = true;
		
		GameObject.Find("pointer29").GetComponent<BoxCollider>().enabled = true;
		

	}
	else if (other.gameObject.transform.name == "knifechilde" && gameObject.tag == "pointer29") {
		
		// Third cheese cut: cheese3, cheese-slice- (2) and pointer30.
		other.gameObject.SetActive (true);
		GameObject.Find("pointer29").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find("pointer29").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("cheese2").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find("cheese3").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find("cheese-slice- (2)").GetComponent<SpriteRenderer> ().enabled = true;
		
		GameObject.Find("pointer30").GetComponent<SpriteRenderer> ().enabled = true;
		
		GameObject.Find("pointer30").GetComponent<BoxCollider>().enabled = true;
		

	}
	else if (other.gameObject.transform.name == "knifechilde" && gameObject.tag == "pointer30") {
		
		// pointer30 is the final mark: no further mark is enabled, and the cheese coroutine ends
		// the sequence by showing the play button.
		other.gameObject.SetActive (true);
		GameObject.Find("pointer30").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find("pointer30").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("cheese3").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find("cheese-slice- (3)").GetComponent<SpriteRenderer> ().enabled = true;
	
		// A second touch cannot start cheese again because pointer30's collider was just turned
		// off, so the fireworks play once per run of the sequence.
		StartCoroutine (cheese ());
		}
	}
	IEnumerator show ()
	{
		yield return new WaitForSeconds (3);
		GameObject.Find ("onion").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("pointer4").GetComponent<SpriteRenderer> ().enabled = true;
	}
	IEnumerator cut ()
	{
		yield return new WaitForSeconds (2);
		GameObject.Find ("cut").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("cut (1)").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("cut (2)").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("cut (3)").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("onion-cut").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("onion-cut (1)").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("onion-cut (2)").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("onion-cut (3)").GetComponent<SpriteRenderer> ().enabled = false;

	}
	
	
	IEnumerator onion ()
	{
		yield return new WaitForSeconds (2);
		GameObject.Find ("onion-cut (4)").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("onion-cut (5)").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("onion-cut (6)").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("onion-cut (7)").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("pointer8").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("onion-cut1").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("onion-cut1 (2)").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("onion-cut1 (3)").GetComponent<SpriteRenderer> ().enabled = false;
		
	}
	
	
	IEnumerator onioncut ()
	{
		yield return new WaitForSeconds (2);
		GameObject.Find ("onion-cut1").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("onion-cut1 (2)").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("onion-cut1 (3)").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("mirch").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("pointer11").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find("pointer11").GetComponent<BoxCollider>().enabled = true;


	}
	
	
	/// <summary>
	/// Pause between the first and second mirch passes. WaitForSeconds uses scaled time, so with
	/// Time.timeScale at 0 the pause never ends. Afterwards the four mirchcut1 lines are hidden,
	/// and full mirch and pointer15 are shown, with pointer15's collider re-enabling input.
	/// </summary>
	IEnumerator mirch ()
	{
		yield return new WaitForSeconds (2);
		GameObject.Find ("mirchcut1").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("mirchcut1 (1)").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("mirchcut1 (2)").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("mirchcut1 (3)").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("full mirch").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("pointer15").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find("pointer15").GetComponent<BoxCollider>().enabled = true;
		
		
	}
	/// <summary>
	/// Two-second pause after pointer18. It clears the a, b, c and d sprites, shows cut-1, and
	/// makes pointer19 both visible and touchable, the only place pointer19's collider is switched
	/// on.
	/// </summary>
	IEnumerator mirchcut ()
	{
		yield return new WaitForSeconds (2);
		GameObject.Find ("a").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("b").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("c").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("d").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("cut-1").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("pointer19").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find("pointer19").GetComponent<BoxCollider>().enabled = true;
		
		
	}
	/// <summary>
	/// Runs after pointer22. Two seconds later the cut2 lines go away and the chicken is brought in
	/// with pointer23, the only place pointer23's collider is switched on.
	/// </summary>
	IEnumerator mirchpices ()
	{
		yield return new WaitForSeconds (2);
		GameObject.Find ("cut2").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("cut2 (1)").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("chicken").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("pointer23").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find("pointer23").GetComponent<BoxCollider>().enabled = true;
		
		
	}
	/// <summary>
	/// Two seconds after the fourth chicken cut, hides all four chicken-cut lines and brings in the
	/// cheese with pointer27 ready for the knife.
	/// </summary>
	IEnumerator chicken ()
	{
		yield return new WaitForSeconds (2);
		GameObject.Find ("chicken-cut").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("chicken-cut (1)").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("chicken-cut (2)").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("chicken-cut (3)").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("cheese").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("pointer27").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find("pointer27").GetComponent<BoxCollider>().enabled = true;
		
		
	}
	/// <summary>
	/// Final step, run two seconds after pointer30. The play sprite and its tk2dButton component
	/// are enabled together, so the button becomes visible and usable at the same moment; then the
	/// particle system on the object named VfxBoomFireworks1 is played.
	/// </summary>
	IEnumerator cheese ()
	{
		yield return new WaitForSeconds (2);
		GameObject.Find ("cheese-slice-").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("cheese-slice- (1)").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("cheese-slice- (2)").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("cheese-slice- (3)").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("play").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("play").GetComponent<tk2dButton> ().enabled = true;
		
		GameObject.Find("VfxBoomFireworks1").GetComponent<ParticleSystem> ().Play();

	}
/// <summary>
/// Reloads scene1 through SceneManager.LoadScene in single mode, which discards the current scene's
/// objects. Every sprite and collider therefore returns to how the scene sets it, and the whole
/// sequence can start again from the first mark.
/// </summary>
public void button(){
		UnityEngine.SceneManagement.SceneManager.LoadScene("scene1");
		
	}
	
	
/// <summary>
/// Swaps the visible panel by deactivating PMScene1 and then activating PMScene2; if both fields
/// refer to the same object, it ends up active.
/// </summary>
public	void button1(){

		PMScene1.SetActive(false);
		
		PMScene2.SetActive(true);
		
	}
}
