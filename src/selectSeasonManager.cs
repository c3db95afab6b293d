/*
 * Lets the player page through season panels with next and prev and pick one; only the first
 * season loads a scene. sCount is the index of the visible panel and starts at 0. seasons[0] is
 * therefore expected to be the panel active at start.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;

public class selectSeasonManager : MonoBehaviour
{
    sound_season soundObj;

    public Button backButton;
    public GameObject[] seasons;
    public Button next;
    public Button prev;
    int sCount;
    string sceneToLoad="levelSelection";


    // Use this for initialization
    void Start()
    {
        DorbeVan.ShowInterstitial();
        soundObj = FindObjectOfType<sound_season>();
        // Every season panel shares onSelect, which decides by sCount rather than by which button
        // was pressed.
        for (int i = 0; i < seasons.Length; i++)
        {
            seasons[i].GetComponent<Button>().onClick.AddListener(onSelect);
        }

        backButton.onClick.AddListener(onBack);
        next.onClick.AddListener(onNext);
        prev.onClick.AddListener(onPrev);
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void onNext()
    {
        // With three seasons and sCount at 2, 3 >= 3, so nothing changes. onPrev likewise stops at
        // 0.
        if (sCount + 1 >= seasons.Length)
        {
            return;
        }
        else
        {
            seasons[sCount].SetActive(false);
            seasons[sCount + 1].SetActive(true);
            sCount++;
        }        
    }

    public void onPrev()
    {
        if (sCount <= 0)
        {
            return;
        }
        else
        {
            seasons[sCount].SetActive(false);
            seasons[sCount - 1].SetActive(true);
            sCount--;
        }
    }

    public void onSelect()
    {
        if (sCount == 0)
        {
            Debug.Log("selecting ramzan");
            SceneManager.LoadScene(sceneToLoad);
        }
        else if (sCount == 1)
        {
            // Index 1 only logs, and higher indexes do nothing.
            Debug.Log("selecting soon");

        }
    }

    public void onBack()
    {
        SceneManager.LoadScene("playScene");
    }
}
