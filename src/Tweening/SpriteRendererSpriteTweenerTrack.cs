/*
 * Swaps a SpriteRenderer's sprite at the end of a tween, with no blending in between. Reset and
 * initialize either capture the current sprite as the start or put the stored start sprite back.
 */
using UnityEngine;

namespace Tweening
{
    public sealed class SpriteRendererSpriteTweenerTrack : TweenerTrack<SpriteRenderer, Sprite>
    {
        public SpriteRendererSpriteTweenerTrack()
        {
        }

        public override void UpdateComponentValue(float evaluatedTime)
        {
            // The end sprite is applied only when the time is approximately 1. At 0.99, or at an
            // overshoot such as 1.1, the renderer keeps its current sprite.
            if (Mathf.Approximately(evaluatedTime, 1F))
            {
                _component.sprite = _to;
            }
        }

        public override void ResetComponentValue()
        {
            if (_dynamicFrom)
            {
                _from = _component.sprite;
            }
            else
            {
                _component.sprite = _from;
            }
        }

        public override void InitializeComponentValue()
        {
            if (_dynamicFrom)
            {
                _from = _component.sprite;
            }
            else
            {
                _component.sprite = _from;
            }
        }
    }
}
