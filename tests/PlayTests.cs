/*
 * Drives the game scene, which the constructor enters before each test, through its countdown,
 * colour bouncing, scoring, game over, coin pickup, camera, colour changer, splashes, path
 * spawning and ball spin. Host.Touch reports a contact between two named objects. Time advances
 * with Host.Wait or one frame at a time with Engine.Frame. Money is read from the static
 * ShopManager.moneyAmount and checked as a change from its starting value.
 */
using System.Linq;
using UnityEngine;
using TMPro;
using Xunit;

public class PlayTests : SceneTest
{
    /// <summary>
    /// xUnit builds a new instance for each test, so every test starts inside the freshly loaded
    /// game.
    /// </summary>
    public PlayTests()
    {
        Play();
    }

    static string CoinTexts()
    {
        // Joins both coin labels with a comma, so one assertion checks that they agree; one point
        // gives "1,1".
        return Get<TextMeshProUGUI>("CoinsText").text + "," + Get<TextMeshProUGUI>("CoinsText2").text;
    }

    static string BallColour()
    {
        // The colour name, such as "Blue", also prefixes the platform names, so BallColour() +
        // "Platform" names the platform that matches the ball.
        return Get<PlayerTag>("Ball").currentColor;
    }

    static int Count(string name)
    {
        // Matches exact names, so "Splash(Clone)" counts only spawned copies and not the source
        // object.
        return Engine.Objects.Count(go => go.name == name);
    }

    /// <summary>
    /// The ball and player group vanish at once, but the panel's delay must lie between 1.0 and 1.1
    /// seconds: the panel is still hidden after 1.0 and shown after 1.1 more.
    /// </summary>
    static void AssertGameOverOnePointOneSecondsLater()
    {
        Assert.False(Find("Ball").activeSelf);
        Assert.False(Find("PlayerWithThings").activeSelf);
        Host.Wait(1.0f);
        Assert.False(Find("GameOverPanel").activeSelf);
        Host.Wait(0.1f);
        Assert.True(Find("GameOverPanel").activeSelf);
        Assert.False(Find("GamePlayPanel").activeSelf);
    }

    [Fact]
    public void PlayGameShowsTheGameAndEndsTheCountdownFourSecondsLater()
    {
        Host.Click("PlayGame");
        Assert.True(Find("GamePlayPanel").activeSelf);
        Assert.False(Find("MainMenuPanel").activeSelf);

        // The countdown ends between 3.9 and 4.0 seconds: at 3.9 the timer still shows and the
        // ground is hidden, and 0.1 seconds later they swap.
        Host.Wait(3.9f);
        Assert.True(Find("Timer").activeSelf);
        Assert.False(Find("Ground").activeSelf);
        Host.Wait(0.1f);
        Assert.False(Find("Timer").activeSelf);
        Assert.True(Find("Ground").activeSelf);
        Assert.True(Find("Coins").activeSelf);
        Assert.True(Find("Platform").activeSelf);
    }

    [Fact]
    public void BounceOnOwnColourOrPlatformLiftsTheBallAndScores()
    {
        // The money is static and outlives scenes, so the test checks the gain of 2 rather than a
        // fixed total.
        int money = ShopManager.moneyAmount;
        PlayerTag ball = Get<PlayerTag>("Ball");

        Host.Touch("Ball", BallColour() + "Platform");
        float y = ball.transform.position.y;
        // The 0.1 second wait gives the bounce time to move the ball above its height at contact.
        Host.Wait(0.1f);
        Assert.True(ball.transform.position.y > y);
        Assert.Equal("1,1", CoinTexts());
        // A white platform also counts as a bounce and scores, taking both labels to 2.
        Host.Touch("Ball", "WhitePlatform");
        Assert.Equal("2,2", CoinTexts());
        Assert.Equal(money + 2, ShopManager.moneyAmount);
        // After bouncing, the ball's colour is Blue or Yellow, and its material must show the
        // matching colour field.
        Assert.Contains(BallColour(), new[] { "Blue", "Yellow" });
        Assert.Equal(BallColour() == "Blue" ? ball.colorBlue : ball.colorYellow, ball.mt.color);
    }

    [Fact]
    public void WrongColourEndsTheGameButARubyDoesNot()
    {
        // A ruby contact neither ends the game nor changes the coin labels.
        Host.Touch("Ball", "Ruby1");
        Assert.True(Find("Ball").activeSelf);
        Assert.Equal("0,0", CoinTexts());

        Host.Touch("Ball", "PinkPlatform");
        AssertGameOverOnePointOneSecondsLater();
    }

    [Fact]
    public void FallBelowTheFloorEndsTheGame()
    {
        // Up to 120 frames are run, stopping once the ball is deactivated, so the loop ends even
        // if the ball never falls.
        for (int i = 0; i < 120 && Find("Ball").activeSelf; i++)
            Engine.Frame();

        Assert.True(Find("Ball").transform.position.y < -1f);
        AssertGameOverOnePointOneSecondsLater();
    }

    [Fact]
    public void TouchedCoinAddsOneAndLeavesTheScene()
    {
        int money = ShopManager.moneyAmount;

        Host.Touch("Ball", "Ruby2");
        // One frame is run so that the destroyed coin is gone from the scene before Find looks for
        // it.
        Engine.Frame();

        Assert.Equal(money + 1, ShopManager.moneyAmount);
        Assert.Null(Find("Ruby2"));
    }

    [Fact]
    public void CameraKeepsItsOffsetFromTheBall()
    {
        Vector3 ball = Find("Ball").transform.position;
        Engine.Frame();

        // After one frame, the camera sits exactly at the ball's position plus the
        // cameraController offset.
        Assert.Equal(ball + Get<CameraFollow>("MainCamera").cameraController, Find("MainCamera").transform.position);
    }

    [Fact]
    public void ColorChangerTakesTheColourItNamesEveryHalfSecond()
    {
        Effect effect = Get<Effect>("ColorChanger");
        // No colour is chosen until the first half-second change.
        Assert.Null(effect.currentColor);

        // The colour is drawn at random: a dozen draws all but surely reach each of the three.
        for (int i = 0; i < 12; i++)
        {
            Host.Wait(0.5f);
            Assert.Contains(effect.currentColor, new[] { "Blue", "Yellow", "Pink" });
            // Maps the chosen name to the effect's own colour field, which the renderer's material
            // must then show.
            Color expected = effect.currentColor == "Blue" ? effect.colorBlue : effect.currentColor == "Yellow" ? effect.colorYellow : effect.colorPink;
            Assert.Equal(expected, Get<Renderer>("ColorChanger").material.color);
        }
    }

    [Fact]
    public void OnlyAColorChangerLiftsTheGround()
    {
        Host.Touch("ColorGround", "BluePlatform");
        // A platform contact leaves the ground at height 0; only a colour changer raises it to 1.
        Assert.Equal(0f, Find("ColorGround").transform.position.y);

        Host.Touch("ColorGround", "ColorChanger");
        Assert.Equal(1f, Find("ColorGround").transform.position.y);
    }

    [Fact]
    public void BlueYellowAndPlatformSplashAtTheBallAndOtherTagsDoNot()
    {
        Host.Touch("Ball", "Ruby1");
        Assert.Equal(0, Count("Splash(Clone)"));

        Host.Touch("Ball", "WhitePlatform");
        // The first splash spawns exactly at the ball's position.
        Assert.Equal(Find("Ball").transform.position, Find("Splash(Clone)").transform.position);
        // Touching both the matching and the other Blue or Yellow platform adds two more splashes,
        // giving 3 with the white one.
        string other = BallColour() == "Blue" ? "Yellow" : "Blue";
        Host.Touch("Ball", BallColour() + "Platform");
        Host.Touch("Ball", other + "Platform");
        Assert.Equal(3, Count("Splash(Clone)"));
    }

    [Fact]
    public void RandomWaysClonesExactlyOneWay()
    {
        // Exactly one of the three path prefabs is cloned at the start.
        Assert.Equal(1, Count("Way1(Clone)") + Count("Way2(Clone)") + Count("Way3(Clone)"));
    }

    [Fact]
    public void BallRotatesWithTheFrames()
    {
        // Euler angles taken 0.1 seconds apart must differ.
        Vector3 before = Find("Ball").transform.rotation.eulerAngles;
        Host.Wait(0.1f);

        Assert.NotEqual(before, Find("Ball").transform.rotation.eulerAngles);
    }
}
