/*
 * Moves a Transform's localPosition, relative to its parent, from a start Vector3 to an end
 * Vector3. Reset and initialize either capture the current local position as the start or restore
 * the stored start.
 */
using UnityEngine;

namespace Tweening
{
    public sealed class TransformLocalPositionTweenerTrack : TweenerTrack<Transform, Vector3>
    {
        public TransformLocalPositionTweenerTrack()
        {
        }

        public override void UpdateComponentValue(float evaluatedTime)
        {
            // Going from (0,0,0) to (0,4,0) at time 0.5 gives (0,2,0). If the parent moves, the
            // world position changes as well.
            _component.localPosition = Vector3.LerpUnclamped(_from, _to, evaluatedTime);
        }

        public override void ResetComponentValue()
        {
            if (_dynamicFrom)
            {
                _from = _component.localPosition;
            }
            else
            {
                _component.localPosition = _from;
            }
        }

        public override void InitializeComponentValue()
        {
            if (_dynamicFrom)
            {
                _from = _component.localPosition;
            }
            else
            {
                _component.localPosition = _from;
            }
        }
    }
}
