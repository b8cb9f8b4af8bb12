/*
 * Fades a CanvasGroup's alpha between two floats by the evaluated time. Reset and initialize share
 * one rule: with a dynamic start they capture the current alpha, and otherwise they reapply the
 * stored start.
 */
using UnityEngine;

namespace Tweening
{
    public sealed class CanvasGroupAlphaTweenerTrack : TweenerTrack<CanvasGroup, float>
    {
        public CanvasGroupAlphaTweenerTrack()
        {
        }

        public override void UpdateComponentValue(float evaluatedTime)
        {
            // Going from 1 to 0 at time 0.4 gives 0.6. The time is unclamped, so eased times
            // beyond 0..1 can produce alpha values outside 0..1.
            _component.alpha = Mathf.LerpUnclamped(_from, _to, evaluatedTime);
        }

        public override void ResetComponentValue()
        {
            if (_dynamicFrom)
            {
                _from = _component.alpha;
            }
            else
            {
                _component.alpha = _from;
            }
        }

        public override void InitializeComponentValue()
        {
            if (_dynamicFrom)
            {
                _from = _component.alpha;
            }
            else
            {
                _component.alpha = _from;
            }
        }
    }
}
