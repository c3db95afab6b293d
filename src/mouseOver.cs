using UnityEngine;
using UnityEngine.SceneManagement;

public class mouseOver : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {


	}

    /// <summary>
    /// Needs a collider on this object, because Unity sends mouse events only to colliders.
    /// </summary>
    private void OnMouseEnter()
    {

        Debug.Log("mose is over it");
    }

   


}
