/*
 * An empty abstract MonoBehaviour base class, so every derived type is a Unity component.
 */
using UnityEngine;

namespace DevCon
{
    public abstract class ConsoleBase : MonoBehaviour { }
}
