/*
 * Exercises the character shop inside the game scene. Clicking a character's lock buys it when
 * ShopManager.moneyAmount covers the price, which deducts the price, hides the lock and saves a
 * sold key. A bought character can then be selected, which shows only its model and camera and
 * saves its index, and the selection survives a scene reload. Money is also saved and shown every
 * frame.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ShopTests : SceneTest
{
    public ShopTests()
    {
        Play();
    }

    /// <summary>
    /// For character n, only its model and camera are active and only its select button is
    /// disabled; the other 11 characters show the reverse.
    /// </summary>
    static void AssertPicked(int n)
    {
        for (int i = 0; i < 12; i++)
        {
            Assert.Equal(i == n, Find("Player_" + i + "Model").activeSelf);
            Assert.Equal(i == n, Find("Player_" + i + "Camera").activeSelf);
            Assert.Equal(i != n, Get<Button>("Player_" + i + "Selected").interactable);
        }
    }

    [Theory]
    [InlineData(1, 1000)]
    [InlineData(3, 5000)]
    [InlineData(6, 10000)]
    public void ExactPriceBuysAndOneCoinShortDoesNot(int player, int price)
    {
        string key = "SaveIsPlayer_" + player + "Sold";
        // One coin short, for example 4999 for character 3, leaves the lock, the money and the
        // saved key all unchanged.
        ShopManager.moneyAmount = price - 1;
        Host.Click("Player_" + player + "_Lock");
        Assert.True(Find("Player_" + player + "_Lock").activeSelf);
        Assert.Equal(price - 1, ShopManager.moneyAmount);
        Assert.Equal(0, PlayerPrefs.GetInt(key));

        // The exact price buys the character, leaving 0 coins; the sold key holds the character's
        // number, such as 3, rather than 1.
        ShopManager.moneyAmount = price;
        Host.Click("Player_" + player + "_Lock");
        Assert.False(Find("Player_" + player + "_Lock").activeSelf);
        Assert.Equal(0, ShopManager.moneyAmount);
        Assert.Equal(player, PlayerPrefs.GetInt(key));
    }

    [Fact]
    public void SelectionShowsOnlyItsCharacterAndSurvivesAReload()
    {
        ShopManager.moneyAmount = 5000;
        Host.Click("Player_5_Lock");
        Host.Click("Player_5Selected");
        AssertPicked(5);
        Assert.Equal(5, PlayerPrefs.GetInt("SavePlayersArray"));

        // Reloading and then running one frame lets the scene restore the saved selection and
        // purchase.
        Host.Command("load GamePlay");
        Engine.Frame();
        AssertPicked(5);
        Assert.False(Find("Player_5_Lock").activeSelf);
    }

    [Fact]
    public void ALockHoldsItsSelectButtonUntilBought()
    {
        ShopManager.moneyAmount = 1000;
        // Selecting a character that is still locked does nothing: character 0 stays picked and no
        // money is spent.
        Host.Click("Player_1Selected");
        AssertPicked(0);
        Assert.Equal(0, PlayerPrefs.GetInt("SavePlayersArray"));
        Assert.Equal(1000, ShopManager.moneyAmount);

        Host.Click("Player_1_Lock");
        Host.Click("Player_1Selected");
        AssertPicked(1);
    }

    [Fact]
    public void MoneyIsSavedAndShownEveryFrame()
    {
        ShopManager.moneyAmount = 42;
        // After one frame, the value set directly is both saved and shown.
        Engine.Frame();

        Assert.Equal(42, PlayerPrefs.GetInt("moneyAmount"));
        Assert.Equal("42", Get<TMPro.TextMeshProUGUI>("MoneyText").text);
    }
}
