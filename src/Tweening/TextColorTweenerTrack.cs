/*
 * Tweens a UI Text's full color from a start Color to an end Color by the evaluated time. Reset
 * and initialize either capture the current color as the start or write the stored start color
 * back.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Tweening
{
    public sealed class TextColorTweenerTrack : TweenerTrack<Text, Color>
    {
        public TextColorTweenerTrack()
        {
        }

        public override void UpdateComponentValue(float evaluatedTime)
        {
            // Each channel, alpha included, is interpolated separately, so a colour change and a
            // fade can run together on one track.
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
