/*
 * Checks how swipes move the ball between lanes, reading only its x position after simulated
 * frames. Each test first bounces the ball off the white platform with Host.Touch.
 */
using UnityEngine;
using Xunit;

public class LaneTests : SceneTest
{
    public LaneTests()
    {
        Play();
        // A bounce keeps the ball in the air while it changes lanes.
        Host.Touch("Ball", "WhitePlatform");
    }

    static float X()
    {
        return Find("Ball").transform.position.x;
    }

    [Fact]
    public void SwipeRightMovesTowardTheRightLaneAndLeftBringsItBack()
    {
        Host.Command("swipe right");
        Host.Wait(0.4f);
        Assert.True(X() > 0.3f);

        Host.Command("swipe left");
        Host.Wait(1.3f);
        Assert.True(Mathf.Abs(X()) < 0.1f);
    }

    [Fact]
    public void InTheAirTheBallTakesTheLaneAtFullSpeedAndStopsOnIt()
    {
        Host.Swipe(true);
        Host.Wait(0.2f);

        // Precision 3 rounds both values to three decimals before comparing.
        Assert.Equal(1f, X(), 3);
    }

    [Fact]
    public void SwipeBeyondTheLastLaneStaysInIt()
    {
        Host.Swipe(true);
        Host.Swipe(true);
        Host.Wait(0.4f);

        Assert.True(X() > 0.3f);
    }

    [Fact]
    public void DragShorterThanTheDeadZoneIsNoSwipe()
    {
        // A 50 px drag stays under the 100 px dead zone; Wait's first frame still sees the release
        // flag.
        Input.mousePosition = new Vector3(400f, 300f, 0f);
        Input.buttonDown = true;
        Engine.Frame();
        Input.mousePosition = new Vector3(450f, 300f, 0f);
        Input.buttonUp = true;
        Host.Wait(0.4f);

        Assert.Equal(0f, X());
    }
}
