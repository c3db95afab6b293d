using UnityEngine;

public class ScenePizza7 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Needs an object named VfxBoomFireworks1 with a ParticleSystem in the scene. Otherwise
        // this throws at start.
        GameObject.Find("VfxBoomFireworks1").GetComponent<ParticleSystem>().Play();
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
