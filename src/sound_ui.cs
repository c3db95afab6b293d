/*
 * Plays button, win, fail and coin clips as one-shots on this object's AudioSource, fetched in
 * Start. cakeUiManager calls these for clicks, completion, failure and coin rewards, and the
 * one-shots may overlap.
 */
using UnityEngine;

public class sound_ui : MonoBehaviour {


    public AudioSource lvlMusic;
    AudioSource audio_s;
    public AudioClip buttonSound,winSound,failSound,coinSound;
    // Use this for initialization
    void Start () {
        audio_s = GetComponent<AudioSource>();
    }

    public void playButtonSound()
    {
        audio_s.PlayOneShot(buttonSound);
    }

    public void playWinSound()
    {
        audio_s.PlayOneShot(winSound);
    }
    public void playFailSound()
    {
        audio_s.PlayOneShot(failSound);
    }

    public void playCoinSound()
    {
        audio_s.PlayOneShot(coinSound);
    }
}
