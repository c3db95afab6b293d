using UnityEngine;
using UnityEngine.SceneManagement;
/// <summary>
/// Start-screen button handler.
/// </summary>
public class SMMainSceneSlushM : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    public void playbutton()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        // Loads by name, so the scene must be in the build settings.
        SceneManager.LoadScene("SMScene1");
    }
}
