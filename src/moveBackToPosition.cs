using UnityEngine;

public class moveBackToPosition : MonoBehaviour {

    Vector3 orgPos;
    public float speed;
    // Use this for initialization
    void Start () {

        orgPos = this.transform.position;
	}
	
	// Update is called once per frame
	void Update () {
		// Needs a speed above zero, or the object never returns.
		if(this.transform.position != orgPos)
        {
            float step = speed * Time.deltaTime;
            // MoveTowards never overshoots, so the object stops exactly at its first position.
            this.transform.position = Vector3.MoveTowards(this.transform.position, orgPos, step);
        }
	
	}

    
}
