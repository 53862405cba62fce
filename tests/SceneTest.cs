using UnityEngine;
using Xunit;

// The scripts share static state (PlayerPrefs, ShopManager.moneyAmount, the scene).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts the program afresh on the main menu, with nothing saved.</summary>
public abstract class SceneTest
{
    protected SceneTest()
    {
        PlayerPrefs.DeleteAll();
        Host.Start();
    }

    protected static GameObject Find(string name)
    {
        return Host.Find(name);
    }

    protected static T Get<T>(string name) where T : class
    {
        return Host.Find(name).GetComponent<T>();
    }

    /// <summary>Taps to play and lets the GamePlay scene load and start.</summary>
    protected static void Play()
    {
        Host.Click("TapToPlay");
        Host.Wait(0.1f);
    }
}
