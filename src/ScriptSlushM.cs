using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;

public class ScriptSlushM : MonoBehaviour
{
   	// Use this for initialization
   	void Start () 
	{
		StartCoroutine(showScene());
	}
	
   	// Update is called once per frame
   	void Update () 
	{
	
   	}
   	
   	/// <summary>
   	/// Holds the splash for four seconds, then replaces it with the main scene; the scene name must
   	/// be in the build settings or loading fails.
   	/// </summary>
   	IEnumerator showScene()
	{
		yield return new WaitForSeconds(4.0f);
	
		SceneManager.LoadScene ("SMMainScene");
                      
	}
   	
}
