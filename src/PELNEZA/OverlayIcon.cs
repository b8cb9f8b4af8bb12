/*
 * A Unity component type with no members of its own.
 */
using UnityEngine;

namespace PELNEZA
{
    public class OverlayIcon : MonoBehaviour
    {
    }
}
