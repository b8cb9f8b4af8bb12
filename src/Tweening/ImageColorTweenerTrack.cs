/*
 * Tweens a UI Image's full color from a start Color to an end Color by the evaluated time. Reset
 * and initialize either capture the current color as the start or write the stored start color
 * back.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Tweening
{
    public sealed class ImageColorTweenerTrack : TweenerTrack<Image, Color>
    {
        public ImageColorTweenerTrack()
        {
        }

        public override void UpdateComponentValue(float evaluatedTime)
        {
            // Each channel, alpha included, is interpolated separately. Going from black to white
            // at time 0.5 gives mid-grey (0.5, 0.5, 0.5).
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
