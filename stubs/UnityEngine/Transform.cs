// Stand-in for the Unity engine: Transform and RectTransform. A world position is the parent's
// plus the local one; rotation and scale do not carry to children here. Not Unity's code.
namespace UnityEngine
{
    public class Transform : Component
    {
        private Transform _parent;
        private Vector3 _localEulerAngles;

        public Transform parent
        {
            get { return _parent; }
        }

        public void SetParent(Transform parent, bool worldPositionStays)
        {
            Vector3 worldPosition = position;
            _parent = parent;
            if (worldPositionStays)
            {
                position = worldPosition;
            }
            GameObject.Refresh();
        }

        public Vector3 localPosition { get; set; }

        public Vector3 position
        {
            get { return _parent == null ? localPosition : _parent.position + localPosition; }
            set { localPosition = _parent == null ? value : value - _parent.position; }
        }

        /// <summary>
        /// Reported in [0, 360), as the engine reports angles.
        /// </summary>
        public Vector3 localEulerAngles
        {
            get { return _localEulerAngles; }
            set { _localEulerAngles = new Vector3(Wrap(value.x), Wrap(value.y), Wrap(value.z)); }
        }

        public Vector3 localScale { get; set; } = new Vector3(1F, 1F, 1F);

        private static float Wrap(float angle)
        {
            angle %= 360F;
            return angle < 0F ? angle + 360F : angle;
        }
    }

    public sealed class RectTransform : Transform
    {
        public Vector3 anchoredPosition3D { get; set; }

        public Vector2 anchoredPosition
        {
            get { return new Vector2(anchoredPosition3D.x, anchoredPosition3D.y); }
            set { anchoredPosition3D = new Vector3(value.x, value.y, anchoredPosition3D.z); }
        }

        public Vector2 offsetMin { get; set; }

        public Vector2 offsetMax { get; set; }

        public Vector2 sizeDelta { get; set; }
    }
}
