/*
 * Tweens a Shadow's effectColor from a start Color to an end Color by the evaluated time. Reset
 * and initialize either capture the current effectColor as the start or write the stored start
 * back.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Tweening
{
    public sealed class ShadowColorTweenerTrack : TweenerTrack<Shadow, Color>
    {
        public ShadowColorTweenerTrack()
        {
        }

        public override void UpdateComponentValue(float evaluatedTime)
        {
            // Each channel is interpolated separately, and times beyond 0..1 extrapolate the color
            // rather than stopping at either end.
            _component.effectColor = Color.LerpUnclamped(_from, _to, evaluatedTime);
        }

        public override void ResetComponentValue()
        {
            if (_dynamicFrom)
            {
                _from = _component.effectColor;
            }
            else
            {
                _component.effectColor = _from;
            }
        }

        public override void InitializeComponentValue()
        {
            if (_dynamicFrom)
            {
                _from = _component.effectColor;
            }
            else
            {
                _component.effectColor = _from;
            }
        }
    }
}
