/*
 * Extension methods that overwrite one axis of a transform's world position, local Euler angles or
 * local scale, or of a RectTransform's 3D anchored position, and keep the other two axes as they
 * were read. Each one reads the whole vector property, replaces one component through WithAxis and
 * assigns the vector back. Vector3 is a value type, so a property returns a copy and setting one
 * field on it cannot change the transform. For scale, only the X axis has a setter here.
 */
using UnityEngine;

namespace Tweening.Extensions
{
    /// <summary>
    /// Each call sets one axis and keeps the others.
    /// </summary>
    public static class TransformExtensions
    {
        public static void UpdatePositionX(this Transform transform, float x)
        {
            transform.position = WithAxis(transform.position, 0, x);
        }

        public static void UpdatePositionY(this Transform transform, float y)
        {
            transform.position = WithAxis(transform.position, 1, y);
        }

        public static void UpdatePositionZ(this Transform transform, float z)
        {
            transform.position = WithAxis(transform.position, 2, z);
        }

        public static void UpdateLocalEulerAnglesX(this Transform transform, float x)
        {
            transform.localEulerAngles = WithAxis(transform.localEulerAngles, 0, x);
        }

        public static void UpdateLocalEulerAnglesY(this Transform transform, float y)
        {
            transform.localEulerAngles = WithAxis(transform.localEulerAngles, 1, y);
        }

        public static void UpdateLocalEulerAnglesZ(this Transform transform, float z)
        {
            transform.localEulerAngles = WithAxis(transform.localEulerAngles, 2, z);
        }

        public static void UpdateLocalScaleX(this Transform transform, float x)
        {
            transform.localScale = WithAxis(transform.localScale, 0, x);
        }

        public static void UpdateAnchoredPositionX(this RectTransform rectTransform, float x)
        {
            // This goes through anchoredPosition3D rather than the 2D anchoredPosition, so the Z
            // axis can be reached and all three anchored setters can share WithAxis.
            rectTransform.anchoredPosition3D = WithAxis(rectTransform.anchoredPosition3D, 0, x);
        }

        public static void UpdateAnchoredPositionY(this RectTransform rectTransform, float y)
        {
            rectTransform.anchoredPosition3D = WithAxis(rectTransform.anchoredPosition3D, 1, y);
        }

        public static void UpdateAnchoredPositionZ(this RectTransform rectTransform, float z)
        {
            rectTransform.anchoredPosition3D = WithAxis(rectTransform.anchoredPosition3D, 2, z);
        }

        /// <summary>
        /// Axis 0 writes x and 1 writes y, and any other value, not only 2, writes z. Example:
        /// WithAxis((1,2,3), 1, 9) returns (1,9,3).
        /// </summary>
        private static Vector3 WithAxis(Vector3 vector, int axis, float value)
        {
            if (axis == 0)
            {
                vector.x = value;
            }
            else if (axis == 1)
            {
                vector.y = value;
            }
            else
            {
                vector.z = value;
            }
            return vector;
        }
    }
}
