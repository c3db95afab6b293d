/*
 * Runs the level-select screen: unlocks level buttons from the saved "levelUnlocker" count, pages
 * through level backgrounds with wraparound, and maps a level number to a scene. The first
 * instance registers as Instance and survives scene loads. This lets the cooking scenes' UI
 * managers find it later to move on to the next level.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class selectLevel : MonoBehaviour
{
    sound_lvlSelection soundObj;
    int lvlValue;

    public Button[] backBtns;

    public GameObject[] buttons;
    public GameObject[] lvlBgs;
   

    /// <summary>
    /// Set only by the first instance; a later copy keeps running but doesn't replace it.
    /// </summary>
    public static selectLevel Instance { get; set; }
    private void Awake()
    {
        soundObj = FindObjectOfType<sound_lvlSelection>();
        if (Instance == null)
        {
            Instance = this;
            DontDestroyOnLoad(this.gameObject);
        }
      
    }

    /// <summary>
    /// Index of the visible page in lvlBgs; it starts at 0, matching lvlBgs[0] as the first page.
    /// </summary>
    int levelIndex;

    public Button next;
    public Button prev;

    // Start is called before the first frame update
    void Start()
    {
        DorbeVan.ShowChartboost();
        next.onClick.AddListener(OnNext);
        prev.onClick.AddListener(OnPrevious);

        // levelUnlocker defaults to 1, meaning only level 1 is open; the default is stored so the
        // level screens count on from it. Each pass marks level i+1 as done and opens level i+2, so
        // buttons must hold at least levelUnlocker entries.
        PlayerPrefs.SetInt("levelUnlocker", PlayerPrefs.GetInt("levelUnlocker", 1));
        int index = PlayerPrefs.GetInt("levelUnlocker", 1) - 1;
        // With levelUnlocker 3, index is 2: buttons 0 and 1 get child 2 shown, and buttons 1 and 2
        // become clickable with children 0 and 1 hidden.
        for(int i = 0; i < index; i++)
        {
            buttons[i].transform.GetChild(2).gameObject.SetActive(true);
            buttons[i + 1].GetComponent<Button>().enabled = true;
            buttons[i + 1].transform.GetChild(0).gameObject.SetActive(false);
            buttons[i + 1].transform.GetChild(1).gameObject.SetActive(false);
        }

        // Every back button in the array leads to the same scene.
        for(int i = 0;i < backBtns.Length; i++)
        {
            backBtns[i].onClick.AddListener(onBack);
        }

        
    }

    /// <summary>
    /// Saves the number as "level", which uiManagerKarahi.onNext reads and increments; numbers
    /// outside 1 to 20 are stored but load no scene.
    /// </summary>
    public void OnlvlSelect(int val)
    {
        soundObj.playButtonSound();
        lvlValue = val;
        PlayerPrefs.SetInt("level", val);
        if (val == 1)
        {
            SceneManager.LoadScene("PizzaMakingScene");
            
        }
        else if(val == 2)
        {
            SceneManager.LoadScene("CakeMakingScene");
        }
        else if(val == 3)
        {
            SceneManager.LoadScene("FishtampuraMakingScene");
        }
        else if (val == 4)
        {
            SceneManager.LoadScene("fishPrawn 1");
        }
        else if (val == 5)
        {
            SceneManager.LoadScene("KarahiKabab");
        }
        else if (val == 6)
        {
            SceneManager.LoadScene("KarahiMaking");
        }
        else if (val == 7)
        {
            SceneManager.LoadScene("KababMakingScene");
        }
        else if (val == 8)
        {
            SceneManager.LoadScene("ParwanMakingScene");
        }
        else if (val == 9)
        {
            SceneManager.LoadScene("SlushMakingScene");
        }
        else if (val == 10)
        {
            SceneManager.LoadScene("pizzaCake");
        }
        else if (val == 11)
        {
            SceneManager.LoadScene("fishPalak");
        }
        else if (val == 12)
        {
            SceneManager.LoadScene("palakFishKabab");
        }
        else if (val == 13)
        {
            SceneManager.LoadScene("fishKabab");
        }
        else if (val == 14)
        {
            SceneManager.LoadScene("karahiPrawn");
        }
        else if (val == 15)
        {
            SceneManager.LoadScene("pizzaCake 1");
        }
        else if (val == 16)
        {
            SceneManager.LoadScene("fishPrawn");
        }
        else if (val == 17)
        {
            SceneManager.LoadScene("pizzaSlush");
        }
        else if (val == 18)
        {
            SceneManager.LoadScene("karahiFish");
        }
        else if (val == 19)
        {
            SceneManager.LoadScene("slushCake");
        }
        else if (val == 20)
        {
            SceneManager.LoadScene("cakeKarahiPrawn");
        }
    }

    /// <summary>
    /// Wraps to the first page after the last.
    /// </summary>
    void OnNext()
    {
        soundObj.playButtonSound();
        lvlBgs[levelIndex].SetActive(false);
        levelIndex++;
        if (levelIndex < lvlBgs.Length)
            lvlBgs[levelIndex].SetActive(true);
        else
        {
            levelIndex = 0;
            lvlBgs[levelIndex].SetActive(true);
        }
    }

    /// <summary>
    /// Wraps to the last page before the first.
    /// </summary>
    void OnPrevious()
    {
        soundObj.playButtonSound();
        lvlBgs[levelIndex].SetActive(false);
        levelIndex--;
        if (levelIndex >= 0)
            lvlBgs[levelIndex].SetActive(true);
        else
        {
            levelIndex = lvlBgs.Length-1;
            lvlBgs[levelIndex].SetActive(true);
        }
    }

    public void onBack()
    {
        soundObj.playButtonSound();
        SceneManager.LoadScene("seasonsScene");
    }
}
