/*
 * Reacts when another object enters this object's trigger collider: it matches that object by its
 * exact name, deactivates it, and shows a matching sprite elsewhere in the scene, for some names
 * also starting a hand animation. The other public methods take no parameters, so they can be
 * bound to UI button events; some load a scene by name and the rest hide one of s3 to s7 and
 * activate another. Every scene object is looked up with GameObject.Find at the moment it is
 * needed, so nothing is cached between contacts.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class colider : MonoBehaviour
{ 
    /// <summary>
    /// button3 hides s3 and shows s4, button2 hides s4 and shows s5, button4 hides s5 and shows s6,
    /// button6 hides s6 and shows s7, so calling them in that order steps through s3 to s7 one at a
    /// time.
    /// </summary>
    public GameObject s3;
    public GameObject s4;
    public GameObject s5;
    public GameObject s6;
    public GameObject s7;
   
    public void start()
    {
         
    }
    /// <summary>
    /// Unity calls this when another collider enters this trigger. Names are compared exactly, so
    /// an object whose name differs in any character (a "(Clone)" suffix, other casing) matches no
    /// branch and nothing happens. The else-if chain runs at most one branch, and the deactivated
    /// object cannot enter the trigger again unless something reactivates it.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.transform.name == ("sugar"))
        {
            other.gameObject.SetActive(false);
            // GameObject.Find returns only active objects, so "sugar1" has to be active with its
            // renderer off; if it is inactive or missing, Find returns null and GetComponent
            // throws a NullReferenceException.
            GameObject.Find("sugar1").GetComponent<SpriteRenderer>().enabled = true;
            // Hand pairing in this method: sugar starts "hand (1)", cream hand7, flour hand6, eggs
            // hand2, milk hand3, cheese hand4 and chocolaet hand5, each by enabling its Animator
            // and SpriteRenderer.
            GameObject.Find("hand (1)").GetComponent<Animator>().enabled
                     = true;
            GameObject.Find("hand (1)").GetComponent<SpriteRenderer>().enabled = true;



        }
        else if (other.gameObject.transform.name == ("cream"))
        {
            other.gameObject.SetActive(false);
            GameObject.Find("cream1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("hand7").GetComponent<Animator>().enabled
                     = true;
            GameObject.Find("hand7").GetComponent<SpriteRenderer>().enabled = true;

        }
        else if (other.gameObject.transform.name == ("flour"))
        {
            // The flour branch is the only one that writes to the Unity console.
            Debug.Log("flour");
            other.gameObject.SetActive(false);
            GameObject.Find("flour1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("hand6").GetComponent<Animator>().enabled
                     = true;
            GameObject.Find("hand6").GetComponent<SpriteRenderer>().enabled = true;

        }
        else if (other.gameObject.transform.name == ("eggs"))
        {
            other.gameObject.SetActive(false);
            GameObject.Find("eggs1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("hand2").GetComponent<Animator>().enabled
                     = true;
            GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = true;

        }
        else if (other.gameObject.transform.name == ("milk"))
        {
            other.gameObject.SetActive(false);
            GameObject.Find("milk1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("hand3").GetComponent<Animator>().enabled
                     = true;
            GameObject.Find("hand3").GetComponent<SpriteRenderer>().enabled = true;


        }
        else if (other.gameObject.transform.name == ("salt"))
        {
            // The salt, donut, vanilla, strawberry, butter, baking-powder, coconut and fruit
            // branches only show their "1" sprite and start no hand.
            other.gameObject.SetActive(false);
            GameObject.Find("salt1").GetComponent<SpriteRenderer>().enabled = true;


        }
        else if (other.gameObject.transform.name == ("donut"))
        {
            other.gameObject.SetActive(false);
            GameObject.Find("donut1").GetComponent<SpriteRenderer>().enabled = true;


        }
        else if (other.gameObject.transform.name == ("vanilla"))
        {
            other.gameObject.SetActive(false);
            GameObject.Find("vanilla1").GetComponent<SpriteRenderer>().enabled = true;


        }
        else if (other.gameObject.transform.name == ("cheese"))
        {
            other.gameObject.SetActive(false);
            GameObject.Find("cheese1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("hand4").GetComponent<Animator>().enabled
               = true;
            GameObject.Find("hand4").GetComponent<SpriteRenderer>().enabled = true;


        }
        else if (other.gameObject.transform.name == ("strawberry"))
        {
            other.gameObject.SetActive(false);
            GameObject.Find("strawberry1").GetComponent<SpriteRenderer>().enabled = true;


        }
        else if (other.gameObject.transform.name == ("butter"))
        {
            other.gameObject.SetActive(false);
            GameObject.Find("butter1").GetComponent<SpriteRenderer>().enabled = true;


        }
        else if (other.gameObject.transform.name == ("baking-powder"))
        {
            other.gameObject.SetActive(false);
            GameObject.Find("baking-powder1").GetComponent<SpriteRenderer>().enabled = true;


        }
        else if (other.gameObject.transform.name == ("chocolaet"))
        {
            other.gameObject.SetActive(false);
            GameObject.Find("chocolaet1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("hand5").GetComponent<Animator>().enabled
              = true;
            GameObject.Find("hand5").GetComponent<SpriteRenderer>().enabled = true;

        }
        else if (other.gameObject.transform.name == ("coconut"))
        {
            other.gameObject.SetActive(false);
            GameObject.Find("coconut1").GetComponent<SpriteRenderer>().enabled = true;


        }
        else if (other.gameObject.transform.name == ("fruit"))
        {
            other.gameObject.SetActive(false);
            GameObject.Find("fruit1").GetComponent<SpriteRenderer>().enabled = true;


        }
    }
    
    
    
    
    
    
    /// <summary>
    /// LoadScene by name replaces the current scene, so this object and its s3 to s7 references go
    /// with it; the name has to be in the build's scene list.
    /// </summary>
    public void button0()
    {

        SceneManager.LoadScene("scene1");

    }
    public void button()
    {

        SceneManager.LoadScene("scene2");

    }
    public void button1()
    {
        
        SceneManager.LoadScene("scene3");
    }
    public void button2()
    {
        // SetActive on an unassigned field throws, so s4 and s5 must be set in the Inspector
        // before this button is used; the same holds for the other swap methods and their fields.
        s4.SetActive(false);
        s5.SetActive(true);
    }
    public void button3()
    {
        Debug.Log("going to lvl 4");
        s3.SetActive(false);
        s4.SetActive(true);
    }
    public void button4()
    {
        s5.SetActive(false);
        s6.SetActive(true);
    }
    public void button6()
    {
        s6.SetActive(false);
        s7.SetActive(true);
    }
    public void button7()
    {

        // button7 is the only method here that loads scene0.
        SceneManager.LoadScene("scene0");

    }

}
