// Stand-in for Unity's UI: the graphics and effects this project drives. They keep their values;
// nothing is drawn. Not Unity's code.
namespace UnityEngine.UI
{
    public class Graphic : MonoBehaviour
    {
        public Color color { get; set; } = new Color(1F, 1F, 1F, 1F);
    }

    public class Image : Graphic
    {
        public Sprite sprite { get; set; }
    }

    public class Text : Graphic { }

    public class Shadow : MonoBehaviour
    {
        public Color effectColor { get; set; }
    }

    public class Outline : Shadow { }
}
