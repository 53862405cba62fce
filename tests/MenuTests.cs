/*
 * Checks the main menu: the sound toggle, tapping to play, and the star button. The two sound
 * buttons and the sound manager must stay in step, and the choice must persist in PlayerPrefs
 * across a reload of the menu scene. Tapping to play must replace the menu with the game, and the
 * star button must write an open request for the store page to the console.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class MenuTests : SceneTest
{
    /// <summary>
    /// Only one sound button shows at a time: with sound on, the "on" button and the sound manager
    /// are active and the "off" button is hidden.
    /// </summary>
    static void AssertSound(bool on)
    {
        Assert.Equal(on, Find("SoundButtonOn").activeSelf);
        Assert.Equal(!on, Find("SoundButtonOff").activeSelf);
        Assert.Equal(on, Find("SoundManager").activeSelf);
    }

    static void ReloadMenu()
    {
        // Reloading makes the menu read the saved flag again, which is what shows that the value
        // persisted.
        Host.Command("load MainMenu");
        Host.Wait(0.1f);
    }

    [Fact]
    public void SoundButtonsSaveTheirStateAndTheMenuRestoresIt()
    {
        AssertSound(true);

        // Clicking the "on" button mutes the game, so the saved flag 1 means muted and 0 means
        // sound on.
        Host.Click("SoundButtonOn");
        Assert.Equal(1, PlayerPrefs.GetInt("saveSoundButton"));
        AssertSound(false);
        ReloadMenu();
        AssertSound(false);

        Host.Click("SoundButtonOff");
        Assert.Equal(0, PlayerPrefs.GetInt("saveSoundButton"));
        AssertSound(true);
        ReloadMenu();
        AssertSound(true);
    }

    [Fact]
    public void TapToPlayReplacesTheMenuWithTheGame()
    {
        Play();

        Assert.Null(Find("TapToPlay"));
        Assert.NotNull(Find("Ball"));
    }

    [Fact]
    public void StarButtonOpensTheStorePage()
    {
        StringWriter output = new StringWriter();
        TextWriter console = Console.Out;
        // Console output is captured so that the open request can be read back; the finally block
        // restores the console even if the click throws.
        Console.SetOut(output);
        try
        {
            Host.Click("StarButton");
        }
        finally
        {
            Console.SetOut(console);
        }

        Assert.Contains("(open) https://play.google.com/store/apps/details?id=", output.ToString());
    }
}
