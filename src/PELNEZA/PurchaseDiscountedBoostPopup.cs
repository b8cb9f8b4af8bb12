/*
 * A member-less component type that discounted-boost popup requests report.
 */
using UnityEngine;

namespace PELNEZA
{
    public class PurchaseDiscountedBoostPopup : MonoBehaviour
    {
    }
}
