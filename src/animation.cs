/*
 * Plays the Animator state "Layer-1-copy" whenever any collider enters this object's trigger.
 */
using UnityEngine;

public class animation : MonoBehaviour {
	
	public Animator AnimRefObj;
	
	// Use this for initialization
	void Start () {
		 AnimRefObj = GetComponent<Animator>();
	}
	
	void OnTriggerEnter(Collider Other) {
		AnimRefObj.Play("Layer-1-copy");
	}
}
