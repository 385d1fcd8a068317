/*
 * Switches a store row between two display states by toggling its child objects: either the select
 * control alone, or the two price and two coin objects without it.
 */
using UnityEngine;
using UnityEngine.UI;
using EasyMobile;

public class StoreViewItem : MonoBehaviour
{
    public Image image;
    public Text nameLvl;
    public GameObject priceReal;
    public GameObject priceGame;
    public GameObject selectLvl;
    public GameObject coinReal;
    public GameObject coinGame;


    public void ShowSelectButton()
    {
        selectLvl.SetActive(true);
        coinReal.SetActive(false);
        coinGame.SetActive(false);
        priceReal.SetActive(false);
        priceGame.SetActive(false);
    }

    /// <summary>
    /// Sets the same five objects to the opposite states of ShowSelectButton.
    /// </summary>
    public void ShowBuyButton()
    {
        selectLvl.SetActive(false);
        coinReal.SetActive(true);
        coinGame.SetActive(true);
        priceReal.SetActive(true);
        priceGame.SetActive(true);
    }
}
