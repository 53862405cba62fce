/*
 * Handles main-menu buttons: loading the gameplay scene, opening a store page and toggling sound.
 * The sound choice persists in PlayerPrefs under one key, where 1 deactivates the sound manager
 * object and 0 activates it. On wake, the saved value restores which of the two sound buttons
 * shows and the sound manager's state.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ButtonsMainMenu : MonoBehaviour
{
    public GameObject[] soundButtons;
    public GameObject soundManager;
    int saveSoundButton;
    public AudioSource buttonSound;

    void Awake()
    {
        // GetInt returns 0 for a key that was never saved, so a first launch takes the sound-on
        // path.
        saveSoundButton = PlayerPrefs.GetInt("saveSoundButton");
        SaveSoundButtonOn();
        SaveSoundButtonOff();
    }

    // Update is called once per frame
    void Update()
    {
        saveSoundButton = PlayerPrefs.GetInt("saveSoundButton");
    }

    public void TapToPlay() {
        SceneManager.LoadScene("GamePlay");
        Invoke("Timer", 0.5f);
        buttonSound.Play();
    }

    public void StarButton() {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.ballyjump");
        buttonSound.Play();
    }

    public void SoundButtonOn() {
        PlayerPrefs.SetInt("saveSoundButton", 1);
        // Slots 0 and 1 are a pair; each toggle activates one and hides the other.
        soundButtons[0].SetActive(false);
        soundButtons[1].SetActive(true);
        soundManager.SetActive(false);
        buttonSound.Play();
    }

    public void SoundButtonOff() {
        PlayerPrefs.SetInt("saveSoundButton", 0);
        soundButtons[0].SetActive(true);
        soundButtons[1].SetActive(false);
        soundManager.SetActive(true);
        buttonSound.Play();
    }

    public void SaveSoundButtonOn()
    {
        if (saveSoundButton == 1)
        {
            soundButtons[1].SetActive(true);
        }
    }

    public void SaveSoundButtonOff()
    {
        // Any saved value other than 0 falls to the else branch and silences the sound manager.
        if (saveSoundButton == 0)
        {
            soundButtons[0].SetActive(true);
            soundManager.SetActive(true);
        }
        else
        {
            soundManager.SetActive(false);
        }
    }
}
