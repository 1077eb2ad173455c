/*
 * Switches equipment visuals: each method shows one piece and hides its counterpart of the other
 * material, so after a helmet call exactly one helmet object is active, and likewise for plates.
 */
using UnityEngine;

public class ShopItems : MonoBehaviour
{
    public GameObject LHelmet;
    public GameObject LPlate;
    public GameObject IHelmet;
    public GameObject IPlate;

    public void LeatherHelmet()
    {
        LHelmet.SetActive(true);
        IHelmet.SetActive(false);
    }

    public void LeatherPlate()
    {
        LPlate.SetActive(true);
        IPlate.SetActive(false);
    }

    public void IronHelmet()
    {
        IHelmet.SetActive(true);
        LHelmet.SetActive(false);
    }

    public void IronPlate()
    {
        IPlate.SetActive(true);
        LPlate.SetActive(false);
    }
}
