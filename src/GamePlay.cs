/*
 * Starting play swaps the main menu for the gameplay screen, then four seconds later hides the
 * timer and enables the ground, coins and platform.
 */
using UnityEngine;
using UnityEngine.UI;

public class GamePlay : MonoBehaviour
{
    public GameObject gamePlay, mainMenu, ground, coins, timer, platform;
    public void PlayGame()
    {
        gamePlay.SetActive(true);
       
        mainMenu.SetActive(false);

        Invoke("PlayTime", 4);

    }

    void PlayTime()
    {
        timer.SetActive(false);
        ground.SetActive(true);
        coins.SetActive(true);
        platform.SetActive(true);
    }
}
