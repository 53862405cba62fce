/*
 * Any collider entering this trigger adds one to ShopManager.moneyAmount, then destroys this
 * object.
 */
using UnityEngine;

public class CoinScript : MonoBehaviour
{
    private void OnTriggerEnter(Collider col)
    {
        ShopManager.moneyAmount = ShopManager.moneyAmount + 1;
        Destroy(this.gameObject);
    }
}
