/*
 * A ScriptableObject asset type that declares no members of its own.
 */
using UnityEngine;

namespace PELNEZA
{
    public class CharacterSprite : ScriptableObject
    {
    }
}
