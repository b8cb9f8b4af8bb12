/*
 * Moves a RectTransform in world space toward another RectTransform's position, starting from a
 * stored Vector3. Reset and initialize either capture the current world position as the start or
 * restore the stored start.
 */
using UnityEngine;

namespace Tweening
{
    public sealed class RectTransformPositionTweenerTrack : TweenerTrack<RectTransform, Vector3, RectTransform>
    {
        public RectTransformPositionTweenerTrack()
        {
        }

        public override void UpdateComponentValue(float evaluatedTime)
        {
            // _to.position is read again on every update, so a target that moves during the tween
            // is followed. A start of (0,0,0) with the target at (10,0,0) and time 0.5 gives
            // (5,0,0).
            _component.position = Vector3.LerpUnclamped(_from, _to.position, evaluatedTime);
        }

        public override void ResetComponentValue()
        {
            if (_dynamicFrom)
            {
                _from = _component.position;
            }
            else
            {
                _component.position = _from;
            }
        }

        public override void InitializeComponentValue()
        {
            if (_dynamicFrom)
            {
                _from = _component.position;
            }
            else
            {
                _component.position = _from;
            }
        }
    }
}
