/*
 * Animates only the x of a RectTransform's anchoredPosition, passing each interpolated float to
 * UpdateAnchoredPositionX. Reset and initialize are identical: they either copy the current x into
 * the start value or write the stored start back.
 */
using UnityEngine;
using Tweening.Extensions;

namespace Tweening
{
    public sealed class AnchoredPositionXTweenerTrack : TweenerTrack<RectTransform, float>
    {
        public AnchoredPositionXTweenerTrack()
        {
        }

        public override void UpdateComponentValue(float evaluatedTime)
        {
            // Going from 10 to 50 at time 0.25 gives 10 + 40 × 0.25 = 20, and because the time is
            // not clamped, 1.5 gives 70.
            _component.UpdateAnchoredPositionX(Mathf.LerpUnclamped(_from, _to, evaluatedTime));
        }

        public override void ResetComponentValue()
        {
            if (_dynamicFrom)
            {
                _from = _component.anchoredPosition.x;
            }
            else
            {
                _component.UpdateAnchoredPositionX(_from);
            }
        }

        public override void InitializeComponentValue()
        {
            if (_dynamicFrom)
            {
                _from = _component.anchoredPosition.x;
            }
            else
            {
                _component.UpdateAnchoredPositionX(_from);
            }
        }
    }
}
