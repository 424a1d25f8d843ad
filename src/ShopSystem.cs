/*
 * Keeps coins and their label: Awake stores itself in Instance, and UpdateGui writes coins into
 * the text.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShopSystem : MonoBehaviour
{
    public static ShopSystem Instance;

    public int coins;
    public Text coinsText;

    void Awake()
    {
        Instance = this;
    }

    public void UpdateGui()
    {
        coinsText.text = coins.ToString();
    }
}
