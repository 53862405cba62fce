using UnityEngine;
using Xunit;

// The scripts share static state (PlayerPrefs, ShopManager.moneyAmount, the scene).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class CoinTests
{
    [Fact]
    public void TouchedCoinAddsOneAndLeavesTheScene()
    {
        GameObject coin = new GameObject("Ruby");
        coin.AddComponent<Collider>();
        coin.AddComponent<CoinScript>();
        Collider ball = new GameObject("Ball").AddComponent<Collider>();
        Engine.Frame();
        int money = ShopManager.moneyAmount;

        coin.SendMessage("OnTriggerEnter", ball);
        Engine.Frame();

        Assert.Equal(money + 1, ShopManager.moneyAmount);
        Assert.DoesNotContain(coin, Engine.Objects);
    }
}
