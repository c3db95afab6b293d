/*
 * Runs the UI of a level that is finished once both the "fish" and "prawn" PlayerPrefs keys read
 * "done". Awake resets those keys, and Update polls them every frame. On success Update adds 1000
 * coins, then Invoke timers run showEnd and, after that, onComplete. Start wires the pause, fail,
 * retry, home and next buttons. Pause and fail freeze play by setting Time.timeScale to 0, and
 * retry and home set it back to 1. Every panel reads its coin count fresh from the "playerCoins"
 * key.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class fishPrawnUiManager : MonoBehaviour
{
    sound_ui soundObj;
    public Text uiCoinText, cmpltCoinText, failCoinText, pauseCoinText;
    public GameObject lastToshow;
    public GameObject dialogText;
    public GameObject sidebar;
    public GameObject clock;
    public Button[] recipesButton;
    public GameObject[] recipesObjs;
    public GameObject singleRecipe;
    /// <summary>
    /// Latches once both dishes are done, so the completion check runs only once and a later onFail
    /// skips its panel.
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

    fishPrawnLvlTimer ltObj;
    selectLevel lvlObj;

    void Awake() {
        soundObj = FindObjectOfType<sound_ui>();
        uiCoinText.text = PlayerPrefs.GetInt("playerCoins", 0).ToString();

        // Awake runs on every scene load, including a retry, so each attempt starts with both
        // dishes marked unfinished.
        PlayerPrefs.SetString("fish", "notDone");
        PlayerPrefs.SetString("prawn", "notDone");
        // The sidebar and first recipe are shown only when there are at least two recipe buttons.
        // With zero or one, both stay as the scene left them.
        if (recipesButton.Length > 1) {
            sidebar.SetActive(true);
            recipesObjs[0].SetActive(true);
        }
    }

    void Start() {
        lvlObj = FindObjectOfType<selectLevel>();
        ltObj = FindObjectOfType<fishPrawnLvlTimer>();
        pause.onClick.AddListener(onPause);
        p_resume.onClick.AddListener(onResume);
        p_home.onClick.AddListener(onHome);

        f_tryAgain.onClick.AddListener(onTryAgain);
        f_Home.onClick.AddListener(onHome);

        c_Home.onClick.AddListener(onHome);
        c_Next.onClick.AddListener(onNext);
    }

    void Update() {

        if (!end) {
            if (PlayerPrefs.GetString("fish", "notDone") == "done" && (PlayerPrefs.GetString("prawn", "notDone") == "done")) {
                // end is set before Invoke so showEnd is scheduled once, not on every later frame.
                end = true;
                complete = true;
                // showEnd runs 3 seconds after detection and queues onComplete 2.5 seconds later,
                // so the complete panel appears about 5.5 seconds after both keys read "done".
                Invoke("showEnd", 3f);


            }
        }
        // This runs in the same frame that complete is set. The loop adds 1000 in one frame, so
        // only the final value shows, for example 250 stored becomes 1250. Clearing complete keeps
        // the reward to one payment.
        if (complete) {
            soundObj.playCoinSound();
            int coins = PlayerPrefs.GetInt("playerCoins", 0);
            for (int i = 0; i < 1000; i++) {
                coins++;
                uiCoinText.text = coins.ToString();
            }
            PlayerPrefs.SetInt("playerCoins", coins);
            complete = false;
        }
    }

    public void onPause() {
        soundObj.playButtonSound();
        pausePanel.SetActive(true);
        pauseCoinText.text = PlayerPrefs.GetInt("playerCoins", 0).ToString();
        // Freezing scaled time stops timers and Invoke calls until onResume restores it.
        Time.timeScale = 0;
    }

    public void onResume() {
        Time.timeScale = 1;
        soundObj.playButtonSound();
        pausePanel.SetActive(false);
        // The level timer is told to restart only after time is running again.
        ltObj.OnGameResume();
    }

    public void onComplete() {
        soundObj.playWinSound();
        completepanel.SetActive(true);
        cmpltCoinText.text = PlayerPrefs.GetInt("playerCoins", 0).ToString();
        // levelUnlocker rises by one per completion, capped at 20: 19 becomes 20, 20 stays 20. A
        // missing key reads as 0 and becomes 1.
        if (PlayerPrefs.GetInt("levelUnlocker") < 20) {
            int levelUnlockerVal = PlayerPrefs.GetInt("levelUnlocker");
            levelUnlockerVal++;
            PlayerPrefs.SetInt("levelUnlocker", levelUnlockerVal);
        }
    }

    public void onFail() {
        // After the level has ended, the fail panel and freeze are skipped, but the ad call below
        // still runs.
        if (!end) {
            soundObj.playFailSound();
            failPnael.SetActive(true);
            failCoinText.text = PlayerPrefs.GetInt("playerCoins", 0).ToString();
            Time.timeScale = 0;
        }
        DorbeVan.ShowUnityAd();
    }

    public void onTryAgain() {
        // Time.timeScale is global and survives scene loads, so it must be reset before reloading
        // or the retried level would start frozen.
        Time.timeScale = 1;
        soundObj.playButtonSound();
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
    }

    public void onRecp(int val) {
        soundObj.playButtonSound();
        for (int i = 0; i < recipesObjs.Length; i++) {
            recipesObjs[i].SetActive(false);
        }
        // val must be a valid index into recipesObjs, otherwise this throws after every recipe has
        // already been hidden.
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

    public void onNext() {

        soundObj.playButtonSound();
        // A non-additive LoadScene completes on the next frame, so the level number below is still
        // read, incremented and passed to selectLevel here.
        SceneManager.LoadScene("pizzaSlush");
        int level = PlayerPrefs.GetInt("level");
        level++;
        lvlObj.OnlvlSelect(level);
    }

    public void onHome() {
        // Restored because the pause and fail panels both lead here with time frozen.
        Time.timeScale = 1;
        soundObj.playButtonSound();
        SceneManager.LoadScene("playScene");
    }

    public void showText(string dialog) {
        dialogText.SetActive(true);
        dialogText.GetComponent<Text>().text = dialog;
        dialogText.GetComponent<fadeText>().startFade();
    }

    public void showBakeTimer() {
        // Makes the clock visible by turning on its image and its first child.
        clock.GetComponent<Image>().enabled = true;
        clock.transform.GetChild(0).gameObject.SetActive(true);

    }

    public void showEnd() {
        for (int i = 0; i < recipesObjs.Length; i++) {
            recipesObjs[i].SetActive(false);
        }

        // Hides the gameplay panel and recipes so that only lastToshow is on screen before the
        // complete panel opens.
        uiPanel.SetActive(false);
        lastToshow.SetActive(true);
        Invoke("onComplete", 2.5f);
    }
}
