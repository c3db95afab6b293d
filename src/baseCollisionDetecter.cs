/*
 * Turns a dropped dough into a rolled roti. A dough dropped on this object is hidden, its first
 * child's sprite is shown, and control passes from the dough to the rolling pin by switching their
 * colliders. A new dough reappears at its start spot after one second. While the pin stays in the
 * trigger, each frame it has moved up or down stretches the roti sprite toward its end size, and
 * then the rolled roti is shown and the pin is switched off. Objects named "indicator (n)" are
 * switched on and off to point at each next step.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;


public class baseCollisionDetecter : MonoBehaviour
{
    //-------------------------------

   
    public GameObject[] dragbaleObjs;

    /// <summary>
    /// Only one of the two UI managers is used, picked by the active scene name, so the other may
    /// be missing from the scene.
    /// </summary>
    uiManagerKarahi uiObj;

    ckpUiManager uiObj1;
    //-----------------------------------
    private Vector3 prevLoc;
    /// <summary>
    /// The rolling pin that last entered the trigger. Update reads it only while inStay is set, and
    /// that only happens after such an entry.
    /// </summary>
    GameObject target;
    public GameObject dough;

    //roti obj
    public GameObject roti;


    //rolled roti obj
    public GameObject rotiRolled;

    /// <summary>
    /// Set by OnTriggerStay2D on each physics step and cleared when rolling finishes or the pin
    /// leaves.
    /// </summary>
    bool inStay = false;

    /// <summary>
    /// Keeps OnTriggerStay2D from starting rolling again once a roti is done, until the pin leaves
    /// the trigger.
    /// </summary>
    bool rolled = false;

    SpriteRenderer rotiSr;

    /// <summary>
    /// The width grows first, up to 3.5, and only then the height, up to 1.5.
    /// </summary>
    private Vector2 rotiEndSize = new Vector2(3.5f, 1.5f);
    private Vector2 rotiStartSize;

    private Vector3 doughPos;
    //-------------------------------

    // Use this for initialization
    void Start()
    {

         // The pin can't be used until a dough is placed. OnTriggerEnter2D turns this collider on.
         dragbaleObjs[1].GetComponent<BoxCollider2D>().enabled = false;

        this.uiObj = FindObjectOfType<uiManagerKarahi>();
        this.uiObj1 = FindObjectOfType<ckpUiManager>();

        GameObject.Find("indicator (1)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("indicator (1)").GetComponent<Animator>().enabled = true;

         // Saved so createDough can put each new dough back where the first one began.
         doughPos = dough.transform.position;

        rotiSr = roti.GetComponent<SpriteRenderer>();

        // Kept so the stretched sprite can be shrunk back after each roti, ready for the next
        // dough.
        rotiStartSize = rotiSr.size;

        

    }

    // Update is called once per frame
    void Update()
    {
        if (inStay)
        {
            Vector3 currLoc = target.transform.position;

            // Only a change in height counts. Each frame it differs from the last recorded one,
            // the roti grows by 0.01 on one axis. For example, from a width of 2.5 it takes about
            // 100 such frames to reach 3.5, and then the height grows the same way. A still or
            // purely sideways pin adds nothing.
            if (currLoc.y > prevLoc.y)
            {
                prevLoc = currLoc;
                if (rotiSr.size.x < rotiEndSize.x)
                {
                    rotiSr.size += new Vector2(0.01f, 0);
                }
                else if (rotiSr.size.y < rotiEndSize.y)
                {
                    rotiSr.size += new Vector2(0, 0.01f);
                }
                else
                {
                    // Stop growing, mark the roti as rolled so Stay can't restart it, swap the
                    // stretched sprite for the rolled roti, point to the next step and switch the
                    // pin off again.
                    inStay = false;
                    rolled = true;

                    rotiSr.enabled = false;
                    rotiSr.size = rotiStartSize;

                    rotiRolled.GetComponent<SpriteRenderer>().enabled = true;
                    rotiRolled.GetComponent<PolygonCollider2D>().enabled = true;


                    GameObject.Find("indicator (3)").GetComponent<SpriteRenderer>().enabled = true;
                    GameObject.Find("indicator (3)").GetComponent<Animator>().enabled = true;

                    dragbaleObjs[1].GetComponent<BoxCollider2D>().enabled = false;


                }

                

            }

            else if (currLoc.y < prevLoc.y)
            {
                // This branch does the same steps as the upward branch, for downward movement.
                prevLoc = currLoc;

                if (rotiSr.size.x < rotiEndSize.x)
                {
                    rotiSr.size += new Vector2(0.01f, 0);
                }
                else if (rotiSr.size.y < rotiEndSize.y)
                {
                    rotiSr.size += new Vector2(0, 0.01f);
                }
                else
                {
                    inStay = false;
                    rolled = true;

                    rotiSr.enabled = false;
                    rotiSr.size = rotiStartSize;

                    rotiRolled.GetComponent<SpriteRenderer>().enabled = true;
                    rotiRolled.GetComponent<PolygonCollider2D>().enabled = true;

                    GameObject.Find("indicator (3)").GetComponent<SpriteRenderer>().enabled = true;
                    GameObject.Find("indicator (3)").GetComponent<Animator>().enabled = true;

                    dragbaleObjs[1].GetComponent<BoxCollider2D>().enabled = false;

                  
                }

              

            }
        }
    }

    private void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "dough")
        {
            // Shows the dough on the board, hides the dropped one, then hands control from the
            // dough's collider to the pin's collider.
            transform.GetChild(0).GetComponent<SpriteRenderer>().enabled = true;
            col.gameObject.SetActive(false);

            GameObject.Find("indicator (1)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("indicator (1)").GetComponent<Animator>().enabled = false;

            GameObject.Find("indicator (2)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("indicator (2)").GetComponent<Animator>().enabled = true;

            dragbaleObjs[0].GetComponent<PolygonCollider2D>().enabled = false;
            dragbaleObjs[1].GetComponent<BoxCollider2D>().enabled = true;
          

            // Brings a fresh dough back after one second.
            StartCoroutine(createDough(1.0f));

           
        }
        if (col.gameObject.tag == "rollingPin")
        {
            GameObject.Find("indicator (2)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("indicator (2)").GetComponent<Animator>().enabled = false;

            if (SceneManager.GetActiveScene().name == "KarahiMaking")
            {
                uiObj.showText("Roll It To Make Roti");
            }
            else if (SceneManager.GetActiveScene().name == "cakeKarahiPrawn")
            {
                uiObj1.showText("Roll It To Make Roti");
            }

            // The starting point that Update compares the pin's height against.
            prevLoc = col.gameObject.transform.position;
            target = col.gameObject;
           


        }
    }
    private void OnTriggerStay2D(Collider2D col)
    {
        if (col.gameObject.tag == "rollingPin" && !rolled)
        {
            
            inStay = true;
           
        }
    }

    private void OnTriggerExit2D(Collider2D col)
    {
        
        if (col.gameObject.tag == "rollingPin")
        {
            inStay = false;
            // Clearing rolled lets a later pin entry roll the next roti.
            rolled = false;
        }
    }

    IEnumerator createDough(float time)
    {
        yield return new WaitForSeconds(time);
        dough.SetActive(true);
        dough.transform.position = doughPos;
    }
  
}
