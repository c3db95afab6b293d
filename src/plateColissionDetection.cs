/*
 * Collects rotis dropped on this object: first five rolled ones, then five baked ones. Each
 * unbaked roti is hidden and the next plate slot and baking slot are shown. Before the fifth, the
 * dough's collider is switched back on so another dough can be made; after the fifth, the baking
 * option is offered. Each baked roti fills a plate slot again and asks rotiBaking to ready the
 * next roti. The fifth baked roti ends the task with a message and a saved "roti" flag.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class plateColissionDetection : MonoBehaviour {

    public GameObject[] rotia;

    public GameObject dough;

    /// <summary>
    /// Starts at -1 so the first drop makes it 0, the first slot. Five drops bring it to 4.
    /// </summary>
    public int count = -1;

    /// <summary>
    /// Counts the same way as count, for baked rotis.
    /// </summary>
    int bakeRotiCount = -1;

    public GameObject[] rotiaforBake;

    rotiBaking bakeObj;

    uiManagerKarahi uiObj;
    ckpUiManager uiObj1;
    // Use this for initialization
    void Start () {

        bakeObj = FindObjectOfType<rotiBaking>();

        this.uiObj = FindObjectOfType<uiManagerKarahi>();
        this.uiObj1 = FindObjectOfType<ckpUiManager>();


    }

    // Update is called once per frame
    void Update () {
		
	}

    private void OnTriggerEnter2D(Collider2D col)
    {
        Debug.Log("plate trigger");

        // rotia and rotiaforBake need at least five entries, because count runs from 0 to 4 here.
        if (col.gameObject.tag == "unbakedRoti")
        {
            col.gameObject.GetComponent<SpriteRenderer>().enabled = false;
            col.gameObject.GetComponent<PolygonCollider2D>().enabled = false;
            count++;
            rotia[count].SetActive(true);
            rotiaforBake[count].SetActive(true);
             
            // The fifth unbaked roti has arrived, so rolling is over and baking comes next.
            if (count == 4)
            {
                GameObject.Find("indicator (3)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("indicator (3)").GetComponent<Animator>().enabled = false;

                if (SceneManager.GetActiveScene().name == "KarahiMaking")
                {
                    uiObj.showBakingOption();
                }
                else if (SceneManager.GetActiveScene().name == "cakeKarahiPrawn")
                {
                    uiObj1.showBakingOption();
                }


                GameObject.Find("indicator (4)").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("indicator (4)").GetComponent<Animator>().enabled = true;
            }
            else
            {
                GameObject.Find("indicator (3)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("indicator (3)").GetComponent<Animator>().enabled = false;

                GameObject.Find("indicator (1)").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("indicator (1)").GetComponent<Animator>().enabled = true;

                // Lets the player drag a fresh dough for the next roti.
                dough.GetComponent<PolygonCollider2D>().enabled = true;
                

            }
        }

        else if (col.gameObject.tag == "bakedRoti")
        {
            col.gameObject.GetComponent<SpriteRenderer>().enabled = false;
            col.gameObject.GetComponent<PolygonCollider2D>().enabled = false;
            bakeRotiCount++;
            // Reuses the rotia slots for the baked rotis, in the same order.
            rotia[bakeRotiCount].SetActive(true);
            
            if (bakeRotiCount == 4)
            {
                GameObject.Find("indicator (2)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("indicator (2)").GetComponent<Animator>().enabled = false;


                if (SceneManager.GetActiveScene().name == "KarahiMaking")
                {
                    uiObj.showText("Rotia Have Been Made ");
                }
                else if (SceneManager.GetActiveScene().name == "cakeKarahiPrawn")
                {
                    uiObj1.showText("Rotia Have Been Made ");
                }

                // Stored in PlayerPrefs so the finished state lasts beyond this scene.
                PlayerPrefs.SetString("roti","done");
            }
            else
            {
                // Enables the collider of rotiBaking's next roti, so the next roti can be dragged
                // to be baked.
                bakeObj.nextToBake();

                GameObject.Find("indicator (2)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("indicator (2)").GetComponent<Animator>().enabled = false;

                GameObject.Find("indicator (1)").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("indicator (1)").GetComponent<Animator>().enabled = true;
            }
        }
    }
}
