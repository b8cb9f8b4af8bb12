/*
 * Clones a prefab's whole GameObject, optionally parents it, and returns the clone's component of
 * the prefab's type.
 */
using UnityEngine;

namespace PELNEZA.Extensions
{
	public static class MonobehaviourExtensions
	{
		public static T InstantiatePrefab<T>(this T prefab, Component parent = null)
			where T : MonoBehaviour
		{
			var generatedInstance = Object.Instantiate(prefab.gameObject);

			if (parent != null)
			{
				// Passing false keeps the prefab's local position, rotation and scale under the
				// new parent instead of keeping its world placement.
				generatedInstance.transform.SetParent(parent.transform, false);
			}

			return generatedInstance.GetComponent<T>();
		}
	}
}
