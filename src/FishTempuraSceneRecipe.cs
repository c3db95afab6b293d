/*
 * Runs a fish cooking sequence driven by trigger hits: OnTriggerEnter picks a branch by the exact
 * name of the object that entered, swaps sprites and starts a timed coroutine. Each coroutine
 * later enables the collider and animator of the next item, so the steps unlock in a chain:
 * fishMeatPlate, ChilliPlatefish, Flourfish, salt-bottle, red-powder-bottle, black-paper-bottle,
 * then the nextfrying button. Frying through plateUnfried or unfriedfishmeat(1) ends by unlocking
 * baking-spoon (2), whose hit reports completion through the active scene's UI manager and
 * PlayerPrefs. Scene objects are reached with GameObject.Find by exact name, so renaming one
 * breaks its step.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class FishTempuraSceneRecipe : MonoBehaviour {

    /// <summary>
    /// Deactivated when fishMeatPlate enters; the sprites of fishmeatplate (1) and fishmeat1 to
    /// fishmeat5 take its place.
    /// </summary>
    public GameObject FishMeatplate;
    /// <summary>
    /// Powder effects, each switched on when its bottle enters and switched off by its own
    /// coroutine three seconds later (saltlayer, redlayer, blacklayer).
    /// </summary>
    public GameObject whiteSalt, redSalt, blackSalt;
    /// <summary>
    /// Filled in Start; each field is read in just one branch of the baking-spoon (2) scene check,
    /// so a null field matters only when its own scene is active.
    /// </summary>
    fishUiManager uiObj;
    fishKababUiManager uiObj1;
    fishPalakUiManager uiObj2;
    fishPrawnUiManager uiObj3;
    pfkUiManager uiObj4;
    fishPrawnUiManagerfish1 uiObj5;
    karahiFishUiManager uiObj6;


    /// <summary>
    /// Root of the marination objects; nextbuttonfrying hides it and activates Fryfish, the root of
    /// the frying objects.
    /// </summary>
    public GameObject Marinationfish;
    public GameObject Fryfish;



    // Use this for initialization
    void Start () {
        DorbeVan.ShowInterstitial();
        // FindObjectOfType returns null when no such manager is in the loaded scene. Usually only
        // one of these seven is present, and the scene-name check below picks the matching one.
        uiObj=GameObject.FindObjectOfType<fishUiManager>();
        uiObj1 = GameObject.FindObjectOfType<fishKababUiManager>();
        uiObj2  = GameObject.FindObjectOfType<fishPalakUiManager>();
        uiObj3 = GameObject.FindObjectOfType<fishPrawnUiManager>();
        uiObj4 = GameObject.FindObjectOfType<pfkUiManager>();
        uiObj5 = GameObject.FindObjectOfType<fishPrawnUiManagerfish1>();
        uiObj6 = GameObject.FindObjectOfType<karahiFishUiManager>();

    }
	
	// Update is called once per frame
	void Update () {
		
	}

    /// <summary>
    /// Called by Unity when another collider enters this object's trigger; the branch is chosen by
    /// Other's transform name, and any name not listed is ignored. Most branches hide the arriving
    /// item and start a coroutine, and the next item's collider is switched on only inside that
    /// coroutine, which is what keeps the steps in order.
    /// </summary>
    void OnTriggerEnter(Collider Other)
    {
        if (Other.gameObject.transform.name == "fishMeatPlate")
        {
            // Only this serialized reference is hidden with SetActive(false); the named objects
            // are hidden by disabling their SpriteRenderer, which leaves them active, so later
            // GameObject.Find calls (which skip inactive objects) still reach them.
            FishMeatplate.SetActive(false);
            GameObject.Find("fishmeatplate (1)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("fishmeat1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("fishmeat2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("fishmeat3").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("fishmeat4").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("fishmeat5").GetComponent<SpriteRenderer>().enabled = true; 
            // After 4 seconds this coroutine unlocks ChilliPlatefish.
            StartCoroutine(showAnimaionparwan());


        }

        else if (Other.gameObject.transform.name == "ChilliPlatefish")
        {
            
            // Swaps the full chilli plate for plate (2)fish and nine chili-1 pieces, which
            // showAnimaionchilli animates one second later.
            GameObject.Find("plateChillifish").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("chilifish").GetComponent<SpriteRenderer>().enabled = false;
          
            GameObject.Find("plate (2)fish").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("chili-1fish").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("chili-1 (1)fish").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("chili-1 (2)fish").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("chili-1 (3)fish").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("chili-1 (4)fish").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("chili-1 (5)fish").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("chili-1 (6)fish").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("chili-1 (7)fish").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("chili-1 (8)fish").GetComponent<SpriteRenderer>().enabled = true;
           
            StartCoroutine(showAnimaionchilli());

        }
        else if (Other.gameObject.transform.name == "Flourfish")
        {

           
            GameObject.Find("flour-packfish").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("flour-pack-2fish").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("flour-layerfish").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("flour-layer").GetComponent<SpriteRenderer>().enabled = true;
            
            // After 3 seconds Flourlayer hides the pack and top layer, leaves flour-layer (1)fish
            // shown and unlocks salt-bottle.
            StartCoroutine(Flourlayer());

        }
        else if (Other.gameObject.transform.name == "salt-bottle")
        {
            // The three bottle branches share one shape: hide the bottle, show its "(1)" copy,
            // turn on the powder effect, and start a 3-second coroutine that undoes this and
            // unlocks the next bottle.
            GameObject.Find("salt-bottle").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("salt-bottle (1)").GetComponent<SpriteRenderer>().enabled = true;
            whiteSalt.SetActive(true);
            StartCoroutine(saltlayer());
        }

        else if (Other.gameObject.transform.name == "red-powder-bottle")
        {
            GameObject.Find("red-powder-bottle").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("red-powder-bottle (1)").GetComponent<SpriteRenderer>().enabled = true;
            redSalt.SetActive(true);
            StartCoroutine(redlayer());
        }
        else if (Other.gameObject.transform.name == "black-paper-bottle")
        {
            GameObject.Find("black-paper-bottle").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("black-paper-bottle (1)").GetComponent<SpriteRenderer>().enabled = true;
            blackSalt.SetActive(true);
            StartCoroutine(blacklayer());
        }
        else if (Other.gameObject.transform.name == "plateUnfried")
        {
            // Turning off plateUnfried's BoxCollider keeps this branch from running again on a
            // later contact.
            GameObject.Find("plateUnfried").GetComponent<Animator>().enabled = false;
            GameObject.Find("plateUnfried").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("plateUnfried").GetComponent<BoxCollider>().enabled = false;
          
            GameObject.Find("unfriedfishmeat").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("unfriedfishmeat(1)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("unfriedfishmeat(2)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("unfriedfishmeat(3)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("unfriedfishmeat(4)").GetComponent<SpriteRenderer>().enabled = false;

            GameObject.Find("plateUnfriedWithPan").GetComponent<SpriteRenderer>().enabled = true;
            // plateUnfriedWithPan needs at least one child; its first child is activated here,
            // animated by showUnfriedFishAnim after 1 second and deactivated after 3.
            GameObject.Find("plateUnfriedWithPan").transform.GetChild(0).gameObject.SetActive(true);
            // PanCollider is only ever disabled in this class, here and in showunfriedpawran;
            // nothing here turns it back on.
            GameObject.Find("PanCollider").GetComponent<BoxCollider>().enabled = false;
            StartCoroutine(showUnfriedFishAnim());

        }
        else if (Other.gameObject.transform.name == "unfriedfishmeat(1)")
        {
            // Second frying path, keyed to one piece: unfriedfishmeat(1) is swapped for
            // unfriedfishmeat(6) and showunfriedpawran runs, which after 11 seconds unlocks
            // baking-spoon (2) as the other path does.
            GameObject.Find("unfriedfishmeat(1)").GetComponent<Animator>().enabled = false;
            GameObject.Find("unfriedfishmeat(1)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("unfriedfishmeat(6)").GetComponent<SpriteRenderer>().enabled = true;
            StartCoroutine(showunfriedpawran());

        }
        else if (Other.gameObject.transform.name == "baking-spoon (2)")
        {
            // The spoon's collider goes off first so this final branch runs once; fry-fish and
            // fry-fish(1) replace fry-fish(4) and fry-fish(5).
            GameObject.Find("baking-spoon (2)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("baking-spoon (2)").GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("baking-spoon (2)").GetComponent<Animator>().enabled = false;
            GameObject.Find("fry-fish(4)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("fry-fish(5)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("fry-fish").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("fry-fish(1)").GetComponent<SpriteRenderer>().enabled = true;
            // Only the manager of the scene whose name matches is used.
            if (SceneManager.GetActiveScene().name == "FishtampuraMakingScene"){
                // uiObj must be non-null in this scene; a missing manager throws here and the
                // PlayerPrefs write below does not happen.
                uiObj.showText("Fish Is Done");
            }
            else if (SceneManager.GetActiveScene().name == "fishKabab")
            {
                uiObj1.showText("Fish Is Done");
            }
            else if (SceneManager.GetActiveScene().name == "fishPalak")
            {
                uiObj2.showText("Fish Is Done");
            }
            else if (SceneManager.GetActiveScene().name == "fishPrawn")
            {
                uiObj3.showText("Fish Is Done");
            }
            else if (SceneManager.GetActiveScene().name == "palakFishKabab")
            {

                uiObj4.showText("Fish Is Done");
            }
            else if (SceneManager.GetActiveScene().name == "fishPrawn 1")
            {
                uiObj5.showText("Fish Is Done");
            }
            else if (SceneManager.GetActiveScene().name == "karahiFish")
            {
                uiObj6.showText("Fish Is Done");
            }
            // Written on every spoon hit whatever the scene name, even if no branch above matched;
            // PlayerPrefs keeps the "fish" key across scene loads.
            PlayerPrefs.SetString("fish", "done");


        }
    }
    /// <summary>
    /// Pan frying for the plateUnfried path over 7.5 seconds of waits (1 + 2 + 0.5 + 4), ending
    /// with the fire and spoon hidden, fry-fish(4) and fry-fish(5) shown, and baking-spoon (2) and
    /// PlateCollider enabled for the next hits.
    /// </summary>
    IEnumerator showUnfriedFishAnim()
    {
        // AudioSource.Play restarts a clip that is already playing, so these calls retrigger the
        // sizzle at 0, 1, 3 and 3.5 seconds until Stop at 7.5.
        GameObject.Find("frying-sizzleSound").GetComponent<AudioSource>().Play();

        yield return new WaitForSeconds(1);
        GameObject.Find("frying-sizzleSound").GetComponent<AudioSource>().Play();
        GameObject.Find("plateUnfriedWithPan").transform.GetChild(0).gameObject.GetComponent<Animator>().enabled = true;
        yield return new WaitForSeconds(2);
        GameObject.Find("frying-sizzleSound").GetComponent<AudioSource>().Play();
        GameObject.Find("plateUnfriedWithPan").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("plateUnfriedWithPan").transform.GetChild(0).gameObject.SetActive(false);
        GameObject.Find("plateUnfriedWithPan").transform.GetChild(0).gameObject.GetComponent<Animator>().enabled = false;
        GameObject.Find("unfriedfishmeat(5)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("unfriedfishmeat(6)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("unfriedfishmeat(7)").GetComponent<SpriteRenderer>().enabled = true;
        // Find needs the exact scene name, including the space in "unfriedfishmeat (8)".
        GameObject.Find("unfriedfishmeat (8)").GetComponent<SpriteRenderer>().enabled = true;
        yield return new WaitForSeconds(.5f);
        GameObject.Find("frying-sizzleSound").GetComponent<AudioSource>().Play();
        GameObject.Find("baking-spoon1111").GetComponent<Animator>().enabled = true;
        yield return new WaitForSeconds(4);
        GameObject.Find("fire-sprit").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("fire-sprit").GetComponent<Animator>().enabled = false;
        GameObject.Find("fire-sprit-2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("frying-sizzleSound").GetComponent<AudioSource>().Stop();
        GameObject.Find("baking-spoon1111").GetComponent<Animator>().enabled = false;
        GameObject.Find("baking-spoon1111").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("unfriedfishmeat(5)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("unfriedfishmeat(6)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("baking-spoon (2)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("baking-spoon (2)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("baking-spoon (2)").GetComponent<Animator>().enabled = true;
        GameObject.Find("fry-fish(4)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("fry-fish(5)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("PlateCollider").GetComponent<BoxCollider>().enabled = true;
    }
    /// <summary>
    /// Timeline for the unfriedfishmeat(1) path: spoon animations at 2 and 6 seconds, fire off at
    /// 8, cooked pieces hidden at 10, and at 11 the same spoon unlock as showUnfriedFishAnim,
    /// except that PlateCollider is not enabled here.
    /// </summary>
    IEnumerator showunfriedpawran() {

        yield return new WaitForSeconds(2);
        GameObject.Find("baking-spoon1111").GetComponent<Animator>().enabled = true;
        yield return new WaitForSeconds(2);
        GameObject.Find("baking-spoon1111").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("baking-spoon (1)1111").GetComponent<SpriteRenderer>().enabled = true;
        yield return new WaitForSeconds(2);
        GameObject.Find("baking-spoon (1)1111").GetComponent<Animator>().enabled = true;
        yield return new WaitForSeconds(2);
        GameObject.Find("baking-spoon (1)1111").GetComponent<Animator>().enabled = false;
        GameObject.Find("fire-sprit").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("fire-sprit").GetComponent<Animator>().enabled = false;
        GameObject.Find("fire-sprit-2").GetComponent<SpriteRenderer>().enabled = false;

        yield return new WaitForSeconds(2);
        GameObject.Find("unfriedfishmeat(5)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("unfriedfishmeat(6)").GetComponent<SpriteRenderer>().enabled = false;
        yield return new WaitForSeconds(1);
        GameObject.Find("PanCollider").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("baking-spoon (1)1111").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("baking-spoon (2)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("baking-spoon (2)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("baking-spoon (2)").GetComponent<Animator>().enabled = true;
        GameObject.Find("fry-fish(4)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("fry-fish(5)").GetComponent<SpriteRenderer>().enabled = true;
    }

    /// <summary>
    /// At 2 seconds fishmeat1 to fishmeat5 start animating, at 3 the plate sprite goes, and at 4
    /// ChilliPlatefish's collider and animator come on, opening the next step.
    /// </summary>
    IEnumerator showAnimaionparwan()
    {
        yield return new WaitForSeconds(2);
        GameObject.Find("fishmeat1").GetComponent<Animator>().enabled = true;
        GameObject.Find("fishmeat2").GetComponent<Animator>().enabled = true;
        GameObject.Find("fishmeat3").GetComponent<Animator>().enabled = true;
        GameObject.Find("fishmeat4").GetComponent<Animator>().enabled = true;
        GameObject.Find("fishmeat5").GetComponent<Animator>().enabled = true; 
        yield return new WaitForSeconds(1);
        GameObject.Find("fishmeatplate (1)").GetComponent<SpriteRenderer>().enabled = false;
        yield return new WaitForSeconds(1);
        GameObject.Find("ChilliPlatefish").GetComponent<BoxCollider>().enabled=true;
        GameObject.Find("ChilliPlatefish").GetComponent<Animator>().enabled = true;

    }

    /// <summary>
    /// Same pattern as showAnimaionparwan, one second shorter: the chilli pieces animate at 1
    /// second and Flourfish unlocks at 3.
    /// </summary>
    IEnumerator showAnimaionchilli()
    {
        yield return new WaitForSeconds(1);
        GameObject.Find("chili-1fish").GetComponent<Animator>().enabled = true;
        GameObject.Find("chili-1 (1)fish").GetComponent<Animator>().enabled = true;
        GameObject.Find("chili-1 (2)fish").GetComponent<Animator>().enabled = true;
        GameObject.Find("chili-1 (3)fish").GetComponent<Animator>().enabled = true;
        GameObject.Find("chili-1 (4)fish").GetComponent<Animator>().enabled = true;
        GameObject.Find("chili-1 (5)fish").GetComponent<Animator>().enabled = true;
        GameObject.Find("chili-1 (6)fish").GetComponent<Animator>().enabled = true;
        GameObject.Find("chili-1 (7)fish").GetComponent<Animator>().enabled = true;
        GameObject.Find("chili-1 (8)fish").GetComponent<Animator>().enabled = true;
        yield return new WaitForSeconds(1);
        GameObject.Find("plate (2)fish").GetComponent<SpriteRenderer>().enabled = false;
        yield return new WaitForSeconds(1);
        GameObject.Find("Flourfish").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("Flourfish").GetComponent<Animator>().enabled = true;

    }

    IEnumerator Flourlayer()
    {
        yield return new WaitForSeconds(3);
        GameObject.Find("flour-layer (1)fish").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("flour-pack-2fish").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("flour-layerfish").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("salt-bottle").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("salt-bottle").GetComponent<Animator>().enabled = true;


    }
    IEnumerator saltlayer()
    {
        yield return new WaitForSeconds(3);
        GameObject.Find("salt-bottle (1)").GetComponent<SpriteRenderer>().enabled = false;
        whiteSalt.SetActive(false);
        // Enabling this collider is the only thing that lets the red-powder-bottle branch fire.
        GameObject.Find("red-powder-bottle").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("red-powder-bottle").GetComponent<Animator>().enabled = true;

    }
    IEnumerator redlayer()
    {
        yield return new WaitForSeconds(3);
        GameObject.Find("red-powder-bottle (1)").GetComponent<SpriteRenderer>().enabled = false;
        redSalt.SetActive(false);
        GameObject.Find("black-paper-bottle").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("black-paper-bottle").GetComponent<Animator>().enabled = true;

    }
    /// <summary>
    /// Last seasoning step: after 3 seconds it starts the spoonbowlfish animation and chains
    /// nextfrying, so the button appears 5 seconds after the black-paper-bottle hit.
    /// </summary>
    IEnumerator blacklayer()
    {
        yield return new WaitForSeconds(3);
        GameObject.Find("black-paper-bottle (1)").GetComponent<SpriteRenderer>().enabled = false;
        blackSalt.SetActive(false);
        GameObject.Find("spoonbowlfish").GetComponent<Animator>().enabled = true;
        StartCoroutine(nextfrying());


    }

    IEnumerator nextfrying()
    {
        yield return new WaitForSeconds(2);
        GameObject.Find("spoonbowlfish").GetComponent<Animator>().enabled = false;
        GameObject.Find("nextfrying").GetComponent<SpriteRenderer>().enabled = true;
        // The tk2dButton component is enabled together with the sprite and animator, so the button
        // becomes usable only at this point.
        GameObject.Find("nextfrying").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("nextfrying").GetComponent<Animator>().enabled = true;
    }

    /// <summary>
    /// Public and never called inside this class; it swaps the marination group for the frying
    /// group and starts the sizzle, which showUnfriedFishAnim restarts and later stops.
    /// </summary>
    public void nextbuttonfrying()
    {
        Marinationfish.SetActive(false);
        GameObject.Find("frying-sizzleSound").GetComponent<AudioSource>().Play();
        Fryfish.SetActive(true);
    }
}
