/*
 * Runs a menu screen. Start attaches handlers to the button fields, and most handlers play a
 * button sound and open or close a panel. The rate-us panel hides every object in buttons while it
 * is open, and either of its choices shows them again. The exit panel asks before quitting, and
 * play loads the seasons scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Events;

public class playSceneManager : MonoBehaviour
{
    Sound_Main soundObj;

    public GameObject[] buttons;


    public Button options;
    public Button credits;
    public Button rateUs;
    public GameObject rateUsPanel;
    public Button rate;
    public Button later;

    public Button exit;
    public GameObject exitPanel;
    public Button exitYes;
    public Button exitNo;

    public Button play;

    int lvlValue = 0;

    int count = 0;

    public GameObject voucherpannel;
    // Use this for initialization
    void Start()
    {

        // Found once. Every handler that plays a sound needs a Sound_Main in the scene.
        soundObj = FindObjectOfType<Sound_Main>();



        options.onClick.AddListener(onOptions);
        credits.onClick.AddListener(onCredits);
        rateUs.onClick.AddListener(onRateUs);
        rate.onClick.AddListener(Rate);
        later.onClick.AddListener(rateUsLater);
        exit.onClick.AddListener(onExit);
        exitYes.onClick.AddListener(onExitYes);
        exitNo.onClick.AddListener(onExitNo);
        play.onClick.AddListener(onPlay);
    }

    // Update is called once per frame
    public void Update()
    {
    }

    void onOptions()
    {
        soundObj.playButtonSound();
    }

    void onCredits()
    {
        soundObj.playButtonSound();

    }

    void onRateUs()
    {
        rateUsPanel.SetActive(true);
        // Turning off both the Image and the Button means the menu behind the panel can be neither
        // seen nor pressed.
        hideButtons();

        Debug.Log("in rateus");
    }

    void Rate()
    {
        Application.OpenURL("https://play.google.com/store?hl=en");
        rateUsPanel.SetActive(false);
        showButtons();

    }

    void rateUsLater()
    {
        rateUsPanel.SetActive(false);
        showButtons();
    }

    void onPlay()
    {
        soundObj.playButtonSound();
        // The DorbeVan call runs before the scene load starts.
        DorbeVan.ShowChartboost();
        SceneManager.LoadScene("seasonsScene");
    }

    void onExit()
    {
        soundObj.playButtonSound();
        exitPanel.SetActive(true);
        
    }

    void onExitYes()
    {
        soundObj.playButtonSound();

        // Application.Quit has no effect when run in the editor.
        Application.Quit();

    }
    void onExitNo()
    {
        soundObj.playButtonSound();

        exitPanel.SetActive(false);
        // Shows the menu buttons again, the same as closing the rate-us panel.
        showButtons();

    }

    void hideButtons()
    {
        for (int i = 0; i < buttons.Length; i++)
        {
            buttons[i].GetComponent<Image>().enabled = false;
            buttons[i].GetComponent<Button>().enabled = false;
        }
    }

    void showButtons()
    {
        for (int i = 0; i < buttons.Length; i++)
        {
            buttons[i].GetComponent<Image>().enabled = true;
            buttons[i].GetComponent<Button>().enabled = true;
        }
    }


    /// <summary>
    /// This method and backbtn are public and are not attached in Start, so they are reached only
    /// from outside this class.
    /// </summary>
    public void voucherbtn()
    {
        voucherpannel.SetActive(true);
    }

    public void backbtn()
    {
        voucherpannel.SetActive(false);
    }
}
