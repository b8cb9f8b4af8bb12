/*
 * Fades a SpriteRenderer by setting its alpha to the starting alpha times the fade factor, for
 * example 0.8 × 0.5 = 0.4.
 */
using UnityEngine;


namespace PELNEZA
{
    public class LODSpriteRendererView : LODFadableComponentView<SpriteRenderer>
    {
        protected override float GetInitialValue(SpriteRenderer component)
        {
            return component.color.a;
        }
    
        protected override void UpdateAlpha(SpriteRenderer component, float initialValue, float alpha)
        {
            // Color is a struct, so the changed copy must be assigned back for the change to take
            // effect.
            var color = component.color;
            color.a = initialValue * alpha;
            component.color = color;
        }
    }
}
