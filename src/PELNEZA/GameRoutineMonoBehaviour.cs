/*
 * Declares an empty MonoBehaviour subclass with no members of its own.
 */
using UnityEngine;

namespace PELNEZA {
	public class GameRoutineMonoBehaviour : MonoBehaviour {
	}
}
