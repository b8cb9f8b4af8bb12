// Stand-in for the Unity engine: the renderers and the canvas group this project drives. They keep
// their values; nothing is drawn. Not Unity's code.
using System.Collections.Generic;

namespace UnityEngine
{
    public class SpriteRenderer : Component
    {
        public Color color { get; set; } = new Color(1F, 1F, 1F, 1F);

        public Sprite sprite { get; set; }
    }

    /// <summary>
    /// Keeps the points of its trail until cleared.
    /// </summary>
    public class TrailRenderer : Component
    {
        private readonly List<Vector3> _positions = new List<Vector3>();

        public int positionCount
        {
            get { return _positions.Count; }
        }

        public void AddPosition(Vector3 position)
        {
            _positions.Add(position);
        }

        public void Clear()
        {
            _positions.Clear();
        }
    }

    public class CanvasGroup : Behaviour
    {
        public float alpha { get; set; } = 1F;

        public bool interactable { get; set; } = true;
    }
}
