/*
 * Runs a menu screen like playSceneManager, but Start attaches only the exit, exit-confirm,
 * exit-cancel and play buttons. The rate-us, credits and options handlers are not attached here,
 * and onOptions does nothing. Play plays a sound, calls DorbeVan and loads the seasons scene. The
 * exit panel asks before quitting.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Events;

public class playSceneManager1 : MonoBehaviour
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

        // Every handler that plays a sound needs a Sound_Main in the scene.
        soundObj = FindObjectOfType<Sound_Main>();



        // Only these four listeners are set, so Start never reads options, credits, rateUs, rate
        // or later.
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

    }

    void onCredits()
    {
        soundObj.playButtonSound();

    }

    void onRateUs()
    {
        rateUsPanel.SetActive(true);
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

        Application.Quit();

    }
    void onExitNo()
    {
        soundObj.playButtonSound();

        exitPanel.SetActive(false);
        // Shows every object in buttons again by enabling both its Image and its Button.
        showButtons();

    }

    /// <summary>
    /// Hides the menu behind a panel by disabling both the Image and the Button of each entry.
    /// </summary>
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
    /// Public and not attached in Start, so reached only from outside this class.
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
