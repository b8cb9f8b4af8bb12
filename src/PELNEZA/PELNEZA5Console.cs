/*
 * An empty concrete subclass of DevCon.ConsoleBase, giving a MonoBehaviour type that can be
 * attached.
 */
using UnityEngine;

namespace PELNEZA
{
    public class PELNEZA5Console : DevCon.ConsoleBase{}
}
