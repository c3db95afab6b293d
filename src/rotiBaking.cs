/*
 * Bakes rolled rotis one at a time. A roti dropped on this object is hidden, count goes up, the
 * matching rotis in the making scene are hidden, and baking starts. While baking, a timer grows
 * each frame, and once it passes five the unbaked sprite is replaced by the baked roti with its
 * collider on. Leaving the fire pauses the timer and coming back resumes it.
 * plateColissionDetection calls nextToBake after each baked roti, which uses count as its index.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class rotiBaking : MonoBehaviour
{

    public GameObject unbakedRotiToChek;

    public GameObject[] rotiInMakingScene;

    private Vector3 prevLoc;
    GameObject target;

   

    //------------------------------
    public GameObject[] rotia;

    /// <summary>
    /// Rotis dropped here so far. After the first drop it is 1, which is both how many making-scene
    /// rotis decRoti hides and which rotia entry nextToBake enables next.
    /// </summary>
    int count;

    /// <summary>
    /// Lets Update light indicator (1) only once after unbakedRotiToChek appears. It is reset on
    /// each enable.
    /// </summary>
    bool active = false;

    private float timeToBake = 5.0f;

    public GameObject unbakedRoti;
 
    public GameObject bakedRoti;

    bool inStay = false;

    float timer = 0.0f;


    SpriteRenderer rotiSr;

    private Vector2 rotiEndSize = new Vector2(3.5f, 1.5f);
    private Vector2 rotiStartSize;

    private Vector3 doughPos;
    //-------------------------------

    private void OnEnable()
    {
        active = false;
        
    }


    // Use this for initialization
    void Start()
    {
        // Only the first roti can be dragged at the start. nextToBake enables the rest in turn.
        rotia[0].GetComponent<PolygonCollider2D>().enabled = true;


        rotiSr = unbakedRoti.GetComponent<SpriteRenderer>();


    }

    // Update is called once per frame
    void Update()
    {
        if (!active && unbakedRotiToChek.activeInHierarchy)
        {
            GameObject.Find("indicator (1)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("indicator (1)").GetComponent<Animator>().enabled = true;
            active = true;
        }

        if (inStay)
        {
            Debug.Log(Time.time);

            if (timer < timeToBake)
            {
                // Grows per frame, not per second. From 0 it passes 5.0 after about 250 updates,
                // so the bake time depends on the frame rate.
                timer += 0.02f;
            }

            if (timer > timeToBake)
            {
                inStay = false;
                // Reset so the fire's Stay check, which needs a timer above zero, doesn't start
                // baking a finished roti again.
                timer = 0;
                Debug.Log("play animation");
                rotiSr.enabled = false;
                bakedRoti.GetComponent<SpriteRenderer>().enabled = true;
                bakedRoti.GetComponent<PolygonCollider2D>().enabled = true;

                GameObject.Find("indicator (2)").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("indicator (2)").GetComponent<Animator>().enabled = true;

            }
        }




    }
    //------------------------
    private void OnTriggerEnter2D(Collider2D col)
    {
        Debug.Log("in trigger");
        if (col.gameObject.tag == "unbakedRoti")
        {
            transform.GetChild(0).GetComponent<SpriteRenderer>().enabled = true;
            col.gameObject.SetActive(false);

            count++;

            decRoti();

            // Baking starts right away on the drop, without waiting for a fire contact.
            inStay = true;


            GameObject.Find("indicator (1)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("indicator (1)").GetComponent<Animator>().enabled = false;

        }
    }
    //------------------------------------------

    private void OnTriggerStay2D(Collider2D col)
    {
        if (col.gameObject.tag == "fire")
        {
            // Back on the fire, a roti that was part baked goes on baking.
            if (timer > 0)
                inStay = true;
            Debug.Log("in fire");
        }
    }


    private void OnTriggerExit2D(Collider2D col)
    {
        if (col.gameObject.tag == "fire")
        {
            // Pauses baking but keeps the timer, so a later fire contact carries on from there.
            inStay = false;
        }
    }
    //-----------------------------------------
    public void nextToBake()
    {
        rotia[count].GetComponent<PolygonCollider2D>().enabled = true;
    }


    /// <summary>
    /// Hides rotiInMakingScene entries from 0 up to count minus 1, so count 3 hides the first
    /// three. The array needs at least count entries.
    /// </summary>
    public void decRoti()
    {
        for (int i = 0; i < count; i++)
        {
            rotiInMakingScene[i].gameObject.SetActive(false);
        }
    }


}
