/*
 * Swaps a UI Image's sprite at the end of a tween, with no interpolation in between. Reset and
 * initialize either capture the current sprite as the start or put the stored start sprite back on
 * the Image.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Tweening
{
    public sealed class ImageSpriteTweenerTrack : TweenerTrack<Image, Sprite>
    {
        public ImageSpriteTweenerTrack()
        {
        }

        public override void UpdateComponentValue(float evaluatedTime)
        {
            // The end sprite is assigned only when the time is approximately 1. At 0.5, or at an
            // overshoot such as 1.1, the sprite stays unchanged. Within this class, _from reaches
            // the Image only through reset and initialize.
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
