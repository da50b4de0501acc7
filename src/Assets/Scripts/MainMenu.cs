/*
 * Start button handler plays the button sound, shows the job-choice panel and hides the menu.
 */
using UnityEngine;
using UnityEngine.UI;

public class MainMenu : MonoBehaviour
{

    public GameObject mainMenu, main, chooseJob;
    public Settings settings;

    public void StartButton()
    {
        settings.SoundButtonPress();
        chooseJob.SetActive(true);
        mainMenu.SetActive(false);
    }
}
