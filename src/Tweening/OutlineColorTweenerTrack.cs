/*
 * Tweens an Outline's effectColor from a start Color to an end Color by the evaluated time. Reset
 * and initialize either capture the current effectColor as the start or write the stored start
 * back.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Tweening
{
    public sealed class OutlineColorTweenerTrack : TweenerTrack<Outline, Color>
    {
        public OutlineColorTweenerTrack()
        {
        }

        public override void UpdateComponentValue(float evaluatedTime)
        {
            // Every channel is interpolated independently, so a tween from red to clear at time
            // 0.5 gives (0.5, 0, 0, 0.5).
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
