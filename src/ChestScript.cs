/*
 * When a Player-tagged collider enters the trigger, adds 10 shop coins, calls UpdateGui, then
 * destroys the chest.
 */
using UnityEngine;

public class ChestScript : MonoBehaviour
{
    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            ShopSystem.Instance.coins += 10;
            ShopSystem.Instance.UpdateGui();
            Destroy(this.gameObject);
        }
    }

}
