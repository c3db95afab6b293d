/*
 * Runs the in-level interface for a palak cooking level: coin readouts, the pause, fail and
 * complete panels, recipe switching, dialog text and the bake clock. Completion is signalled only
 * through the PlayerPrefs key "palak". Awake resets it to "notDone", and Update polls it each
 * frame until it reads "done". Then showEnd runs 3 s later to hide the cooking UI, and onComplete
 * shows the result panel 2.5 s after that. Pause and fail freeze play with Time.timeScale 0, while
 * resume, retry and home set it back to 1.
 */
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;

public class PalakUiManager : MonoBehaviour {
    sound_ui soundObj;
    public Text uiCoinText, cmpltCoinText, failCoinText, pauseCoinText;
    public GameObject lastToshow, dialogText, sidebar, clock;

    public Button[] recipesButton;
    public GameObject[] recipesObjs;
    public GameObject singleRecipe;
    /// <summary>
    /// end latches once completion is seen, so the reward and showEnd are scheduled only once and
    /// onFail no longer opens its panel.
    /// </summary>
    bool end;
    public bool complete;
    public GameObject MakeRoti, bakeRoti, bakeRotiObj, makerotiObj;
    public GameObject pausePanel;
    public Button pause, p_resume, p_home;
    public GameObject failPnael;
    public Button f_tryAgain, f_Home;
    public GameObject completepanel;
    public Button c_Next, c_Home;
    public GameObject uiPanel;
    palakLvlTimer ltObj;
    palakBakeTimer btObj;
    selectLevel lvlObj;

    // Use this for initialization
    void Awake () {
        soundObj = FindObjectOfType<sound_ui>();

        uiCoinText.text = PlayerPrefs.GetInt("playerCoins", 0).ToString();

        PlayerPrefs.SetString("palak", "notDone");

        // With more than one recipe button the sidebar is shown and the first recipe object starts
        // active; with one or none, both stay as set in the scene.
        if (recipesButton.Length > 1) {
            sidebar.SetActive(true);
            recipesObjs[0].SetActive(true);
        }
    }

    void Start() {
        lvlObj = FindObjectOfType<selectLevel>();
        btObj = FindObjectOfType<palakBakeTimer>();
        ltObj = FindObjectOfType<palakLvlTimer>();
        pause.onClick.AddListener(onPause);
        p_resume.onClick.AddListener(onResume);
        p_home.onClick.AddListener(onHome);

        f_tryAgain.onClick.AddListener(onTryAgain);
        f_Home.onClick.AddListener(onHome);

        c_Home.onClick.AddListener(onHome);
        c_Next.onClick.AddListener(onNext);
    }

    // Update is called once per frame
    void Update () {
        if (!end && PlayerPrefs.GetString("palak", "notDone") == "done") {
            end = true;
            complete = true;
            // Invoke counts scaled time, so a Time.timeScale of 0 holds the end sequence back
            // until play resumes.
            Invoke("showEnd", 3);
        }
        // Grants the level reward once: the stored coins rise by exactly 1000, e.g. 250 becomes
        // 1250, and the text ends the frame showing that final value.
        if (complete) {
            soundObj.playCoinSound();
            int coinVal = PlayerPrefs.GetInt("playerCoins", 0);
            for (int i = 0; i < 1000; i++) {
                coinVal++;
                uiCoinText.text = coinVal.ToString();
            }
            PlayerPrefs.SetInt("playerCoins", coinVal);
            complete = false;
        }
    }

    //#region PANELS
    public void onPause() {
        soundObj.playButtonSound();
        pausePanel.SetActive(true);
        pauseCoinText.text = PlayerPrefs.GetInt("playerCoins", 0).ToString();

        Time.timeScale = 0;
    }

    public void onResume() {
        Time.timeScale = 1;
        soundObj.playButtonSound();
        pausePanel.SetActive(false);
    }

    public void onComplete() {
        soundObj.playWinSound();
        completepanel.SetActive(true);
        cmpltCoinText.text = PlayerPrefs.GetInt("playerCoins", 0).ToString();
        // GetInt returns 0 when the key is missing, so the first completion stores 1; the count
        // stops rising once it reaches 20.
        if (PlayerPrefs.GetInt("levelUnlocker") < 20) {
            int levelUnlockerVal = PlayerPrefs.GetInt("levelUnlocker");
            levelUnlockerVal++;
            PlayerPrefs.SetInt("levelUnlocker", levelUnlockerVal);
        }
    }

    public void onFail() {
        // The panel and freeze apply only while the level is unfinished, so a level timer running
        // out after completion shows nothing; the ad call below runs either way.
        if (!end) {
            soundObj.playFailSound();
            failPnael.SetActive(true);
            failCoinText.text = PlayerPrefs.GetInt("playerCoins", 0).ToString();
            Time.timeScale = 0;
        }
        DorbeVan.ShowUnityAd();
    }

    public void onTryAgain() {
        Time.timeScale = 1;
        soundObj.playButtonSound();
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
    }
    //#endregion

    //#region SWITCH-RECIPES
    public void onRecp(int val) {
        soundObj.playButtonSound();
        for (int i = 0; i < recipesObjs.Length; i++) {
            recipesObjs[i].SetActive(false);
        }
        // val must be a valid index into recipesObjs; every recipe object is hidden first so only
        // this one stays visible.
        recipesObjs[val].SetActive(true);
    }

    public void onRotiBaking() {
        bakeRotiObj.SetActive(true);
        makerotiObj.SetActive(false);
        bakeRoti.SetActive(false);
    }

    public void showBakingOption() {
        bakeRoti.SetActive(true);
    }
    //#endregion

    public void onNext()
    {
        soundObj.playButtonSound();
        // LoadScene finishes on a later frame, so the lines after it still run here and pass the
        // incremented stored level to the selectLevel found in Start.
        SceneManager.LoadScene("KarahiKabab");
        int level = PlayerPrefs.GetInt("level");
        level++;
        lvlObj.OnlvlSelect(level);
    }

    public void onHome()
    {
        Time.timeScale = 1;
        soundObj.playButtonSound();
        SceneManager.LoadScene("playScene");
    }

    public void showText(string dialog) {
        dialogText.SetActive(true);
        dialogText.GetComponent<Text>().text = dialog;
        dialogText.GetComponent<fadeText>().startFade();
    }

    public void showBakeTimer1() {
        clock.GetComponent<Image>().enabled = true;
        clock.GetComponent<palakBakeTimer>().enabled = true;
        clock.transform.GetChild(0).gameObject.SetActive(true);
        // btObj is the palakBakeTimer found in Start; this path starts its 30 s countdown, while
        // showBakeTimer2 starts the 15 s one.
        btObj.startFirstTimer();
    }

    public void showBakeTimer2() {
        clock.GetComponent<Image>().enabled = true;
        clock.GetComponent<palakBakeTimer>().enabled = true;
        clock.transform.GetChild(0).gameObject.SetActive(true);
        btObj.startPalakBaking();
    }

    public void showEnd() {
        for (int i = 0; i < recipesObjs.Length; i++) {
            recipesObjs[i].SetActive(false);
        }
        singleRecipe.SetActive(false);
        uiPanel.SetActive(false);
        lastToshow.SetActive(true);
        Invoke("onComplete", 2.5f);
    }
}
