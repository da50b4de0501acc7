/*
 * Holds the music and sound-effect switches. Awake caches the AudioSource of each of the two
 * effect objects, and SoundUpgrade and SoundButtonPress, which other scripts call, play them only
 * while FXon is true. Start turns FXon on and TurnFXonoff flips it. ToggleMusic stops the music if
 * it is playing and starts it otherwise.
 */
using UnityEngine;
using UnityEngine.UI;

public class Settings : MonoBehaviour {

	//reference 
	public AudioSource Music;
	public GameObject ButtonPress; 
	public GameObject Sound_Upgrade; 

    private AudioSource ButtonPressSource;
    private AudioSource SoundUpgradeSource;
    public bool FXon;

    private void Awake()
    {
        ButtonPressSource = ButtonPress.GetComponent<AudioSource>();
        SoundUpgradeSource = Sound_Upgrade.GetComponent<AudioSource>();
    }

    void Start()
    {
        FXon = true;
    }

    public void ToggleMusic () {
		if (Music.isPlaying)
        {
           Music.Stop();
        }
        else if (!Music.isPlaying)
        {
            Music.Play();
        }
	}

    public void SoundUpgrade()
    {        
        if (FXon == true)
        {
            SoundUpgradeSource.Play();
        }
    }

    public void SoundButtonPress()
    {       
        if (FXon == true)
        {
            ButtonPressSource.Play();
        }
    }

    public void TurnFXonoff()
    {
        if (FXon == true)
        {
            FXon = false;
        }
        else
        {
            FXon = true;
        }


    }

}
