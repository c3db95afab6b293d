/*
 * Plays a button clip or one of two season clips on this object's AudioSource, which is fetched in
 * Start.
 */
using UnityEngine;

public class sound_season : MonoBehaviour {

    public AudioSource lvlMusic;
    AudioSource audio_s;
    public AudioClip buttonSound, season1Sound,season2Sound;
   

    // Use this for initialization
    void Start () {
        audio_s = GetComponent<AudioSource>();
    }

    public void playButtonSound()
    {
        audio_s.PlayOneShot(buttonSound);
    }

    /// <summary>
    /// Stops the source, plays the season clip once through it, then sets the source's loop flag.
    /// </summary>
    public void playSeason1Sound()
    {
        audio_s.Stop();
        audio_s.PlayOneShot(season1Sound);
        audio_s.loop = true;
    }

    public void playSeason2Sound()
    {
        audio_s.Stop();
        audio_s.PlayOneShot(season2Sound);
        audio_s.loop = true;
    }
}
