/*
 * Animates only the y of a RectTransform's anchoredPosition, passing each interpolated float to
 * UpdateAnchoredPositionY. Reset and initialize are identical: they either copy the current y into
 * the start value or write the stored start back.
 */
using UnityEngine;
using Tweening.Extensions;

namespace Tweening
{
    public sealed class AnchoredPositionYTweenerTrack : TweenerTrack<RectTransform, float>
    {
        public AnchoredPositionYTweenerTrack()
        {
        }

        public override void UpdateComponentValue(float evaluatedTime)
        {
            // Going from -20 to 20 at time 0.75 gives -20 + 40 × 0.75 = 10, and times outside 0..1
            // are not clamped.
            _component.UpdateAnchoredPositionY(Mathf.LerpUnclamped(_from, _to, evaluatedTime));
        }

        public override void ResetComponentValue()
        {
            if (_dynamicFrom)
            {
                _from = _component.anchoredPosition.y;
            }
            else
            {
                _component.UpdateAnchoredPositionY(_from);
            }
        }

        public override void InitializeComponentValue()
        {
            if (_dynamicFrom)
            {
                _from = _component.anchoredPosition.y;
            }
            else
            {
                _component.UpdateAnchoredPositionY(_from);
            }
        }
    }
}
