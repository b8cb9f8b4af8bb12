/*
 * A Unity component type that declares no fields or methods.
 */
using UnityEngine;

namespace PELNEZA
{
    public class BuildingView : MonoBehaviour
    {
    }
}
