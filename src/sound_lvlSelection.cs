/*
 * Plays the button clip as a one-shot on this object's AudioSource, which Start fetches first.
 */
using UnityEngine;

public class sound_lvlSelection : MonoBehaviour {

    public AudioSource lvlMusic;
    AudioSource audio_s;
    public AudioClip buttonSound;
    // Use this for initialization
    void Start () {
        audio_s = GetComponent<AudioSource>();
    }

    public void playButtonSound()
    {
        audio_s.PlayOneShot(buttonSound);
    }
}
