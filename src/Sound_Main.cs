/*
 * Plays the assigned button clip as a one-shot on this object's AudioSource. Start fetches that
 * source, so calls must come after Start.
 */
using UnityEngine;

public class Sound_Main : MonoBehaviour
{
    public AudioSource lvlMusic;
    AudioSource audio_s;
    public AudioClip buttonSound;
    // Use this for initialization
    void Start()
    {
        audio_s = GetComponent<AudioSource>();
    }

    public void playButtonSound()
    {
        audio_s.PlayOneShot(buttonSound);
    }

}
