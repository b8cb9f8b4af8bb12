/*
 * Moves a Transform's world position from a start Vector3 to an end Vector3 by the evaluated time.
 * Reset and initialize either capture the current position as the start or restore the stored
 * start.
 */
using UnityEngine;

namespace Tweening
{
    public sealed class TransformPositionTweenerTrack : TweenerTrack<Transform, Vector3>
    {
        public TransformPositionTweenerTrack()
        {
        }

        public override void UpdateComponentValue(float evaluatedTime)
        {
            // The end is a fixed world point, so moving the parent does not change the path. Going
            // from (0,0,0) to (10,0,0) at time 0.3 gives (3,0,0).
            _component.position = Vector3.LerpUnclamped(_from, _to, evaluatedTime);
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
