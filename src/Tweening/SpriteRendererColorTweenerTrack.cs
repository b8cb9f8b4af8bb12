/*
 * Tweens a SpriteRenderer's color from a start Color to an end Color by the evaluated time. Reset
 * and initialize either capture the current color as the start or write the stored start color
 * back.
 */
using UnityEngine;

namespace Tweening
{
    public sealed class SpriteRendererColorTweenerTrack : TweenerTrack<SpriteRenderer, Color>
    {
        public SpriteRendererColorTweenerTrack()
        {
        }

        public override void UpdateComponentValue(float evaluatedTime)
        {
            // Channels are interpolated independently. Going from white to black at time 0.25
            // gives (0.75, 0.75, 0.75) with alpha unchanged at 1.
            _component.color = Color.LerpUnclamped(_from, _to, evaluatedTime);
        }

        public override void ResetComponentValue()
        {
            if (_dynamicFrom)
            {
                _from = _component.color;
            }
            else
            {
                _component.color = _from;
            }
        }

        public override void InitializeComponentValue()
        {
            if (_dynamicFrom)
            {
                _from = _component.color;
            }
            else
            {
                _component.color = _from;
            }
        }
    }
}
