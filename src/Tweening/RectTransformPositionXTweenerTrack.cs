/*
 * Moves only the world-space x of a RectTransform toward the x of a target RectTransform, through
 * UpdatePositionX. Reset and initialize either capture the current x as the start or write the
 * stored start back.
 */
using UnityEngine;
using Tweening.Extensions;

namespace Tweening
{
    public sealed class RectTransformPositionXTweenerTrack : TweenerTrack<RectTransform, float, RectTransform>
    {
        public RectTransformPositionXTweenerTrack()
        {
        }

        public override void UpdateComponentValue(float evaluatedTime)
        {
            // The target x is sampled on each call. A start of 0 with the target at x = 200 and
            // time 0.25 gives 50.
            _component.UpdatePositionX(Mathf.LerpUnclamped(_from, _to.position.x, evaluatedTime));
        }

        public override void ResetComponentValue()
        {
            if (_dynamicFrom)
            {
                _from = _component.position.x;
            }
            else
            {
                _component.UpdatePositionX(_from);
            }
        }

        public override void InitializeComponentValue()
        {
            if (_dynamicFrom)
            {
                _from = _component.position.x;
            }
            else
            {
                _component.UpdatePositionX(_from);
            }
        }
    }
}
