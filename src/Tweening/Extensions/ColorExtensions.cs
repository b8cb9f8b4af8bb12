/*
 * Extension methods that change only the alpha of a UI graphic, a sprite renderer or a shadow
 * effect colour. Each reads the whole colour, replaces its alpha through WithAlpha and assigns the
 * colour back.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Tweening.Extensions
{
    /// <summary>
    /// Each call sets the colour's alpha and keeps its other channels.
    /// </summary>
    public static class ColorExtensions
    {
        public static void UpdateColorAlpha(this Graphic graphic, float alpha)
        {
            graphic.color = WithAlpha(graphic.color, alpha);
        }

        public static void UpdateColorAlpha(this SpriteRenderer spriteRenderer, float alpha)
        {
            spriteRenderer.color = WithAlpha(spriteRenderer.color, alpha);
        }

        public static void UpdateColorAlpha(this Shadow shadow, float alpha)
        {
            shadow.effectColor = WithAlpha(shadow.effectColor, alpha);
        }

        /// <summary>
        /// Color is a struct, so this edits a copy; the callers must assign the result back to the
        /// property.
        /// </summary>
        private static Color WithAlpha(Color color, float alpha)
        {
            color.a = alpha;
            return color;
        }
    }
}
