/*
 * A member-less Unity component; port popup requests report this type.
 */
using UnityEngine;

namespace PELNEZA
{
    public class PortPopup : MonoBehaviour
    {
    }
}
