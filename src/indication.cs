/*
 * Moves this object back and forth between startPos and target at speed units per second, turning
 * around whenever it arrives.
 */
using UnityEngine;
using UnityEngine.UI;
public class indication : MonoBehaviour {
	public GameObject startPos;
	public GameObject target;
	public float speed;
	private Vector3 targetPos;
	private bool reverse;
	// Use this for initialization
	void Start () {
		targetPos = target.transform.position;
	}
	
	// Update is called once per frame
	void Update () {
		if (transform.position != targetPos) {
			float step = speed * Time.deltaTime;
			// MoveTowards stops exactly on targetPos, so the equality check sees the arrival.
			transform.position = Vector3.MoveTowards(transform.position, targetPos, step);
		} else if(transform.position == targetPos) {
			// The target's position is read again on each swap back, so a moved target is
			// followed.
			if (!reverse) {
				reverse = true;
				targetPos = startPos.transform.position;
			}else if (reverse) {
				reverse = false;
				targetPos = target.transform.position;
			}
		}
	}
}
