/*
 * Drives a RectTransform's anchoredPosition from a start Vector2 to an end Vector2 by the
 * evaluated time. Reset and initialize do the same thing: they either read the live position into
 * the start value or push the stored start back onto the component.
 */
using UnityEngine;

namespace Tweening
{
    public sealed class AnchoredPositionTweenerTrack : TweenerTrack<RectTransform, Vector2>
    {
        public AnchoredPositionTweenerTrack()
        {
        }

        public override void UpdateComponentValue(float evaluatedTime)
        {
            // The time is not clamped, so it can overshoot: going from (0,0) to (100,0) at time
            // 1.2 gives (120,0).
            _component.anchoredPosition = Vector2.LerpUnclamped(_from, _to, evaluatedTime);
        }

        public override void ResetComponentValue()
        {
            if (_dynamicFrom)
            {
                _from = _component.anchoredPosition;
            }
            else
            {
                _component.anchoredPosition = _from;
            }
        }

        public override void InitializeComponentValue()
        {
            if (_dynamicFrom)
            {
                _from = _component.anchoredPosition;
            }
            else
            {
                _component.anchoredPosition = _from;
            }
        }
    }
}
