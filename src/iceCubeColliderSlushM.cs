/*
 * When a tong object named chimta1 to chimta4 enters this trigger, the matching ice-cube sprite is
 * hidden and that tong is swapped for its ice-holding version. Every match also enables
 * CapCollider and disables bowlCollider; names outside the four are ignored.
 */
using UnityEngine;

public class iceCubeColliderSlushM : MonoBehaviour
{
    // Start is called before the first frame update
    public GameObject chimta1;
    /// <summary>
    /// Each chimtaN is deactivated on pickup and its paired chimtaNice is activated in its place.
    /// </summary>
    public GameObject chimta1ice;
    public GameObject chimta2;
    public GameObject chimta2ice;
    public GameObject chimta3;
    public GameObject chimta3ice;
    public GameObject chimta4;
    public GameObject chimta4ice;
    /// <summary>
    /// Each branch toggles CapCollider and bowlCollider the same way, so the result is the same
    /// whichever cube is picked.
    /// </summary>
    public GameObject CapCollider,bowlCollider;
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    private void OnTriggerEnter(Collider Other)
    {
        
        if (Other.gameObject.transform.name == "chimta1")
        {
            // The cube is hidden by its renderer, so it stays active and can still be found by
            // name.
            GameObject.Find("ice-cube1").GetComponent<SpriteRenderer>().enabled = false;
            chimta1.SetActive(false);
            chimta1ice.SetActive(true);
            CapCollider.SetActive(true);
            bowlCollider.SetActive(false);
            Debug.Log(Other.gameObject.transform.name);
        }else if (Other.gameObject.transform.name == "chimta2")
        {
            GameObject.Find("ice-cube2").GetComponent<SpriteRenderer>().enabled = false;
            chimta2.SetActive(false);
            chimta2ice.SetActive(true);
            CapCollider.SetActive(true);
            bowlCollider.SetActive(false);
            Debug.Log(Other.gameObject.transform.name);
        }else if (Other.gameObject.transform.name == "chimta3")
        {
            GameObject.Find("ice-cube3").GetComponent<SpriteRenderer>().enabled = false;
            chimta3.SetActive(false);
            chimta3ice.SetActive(true);
            CapCollider.SetActive(true);
            bowlCollider.SetActive(false);
            Debug.Log(Other.gameObject.transform.name);
        }else if (Other.gameObject.transform.name == "chimta4")
        {
            GameObject.Find("ice-cube4").GetComponent<SpriteRenderer>().enabled = false;
            chimta4.SetActive(false);
            chimta4ice.SetActive(true);
            CapCollider.SetActive(true);
            bowlCollider.SetActive(false);
            Debug.Log(Other.gameObject.transform.name);
        }
    }
}
