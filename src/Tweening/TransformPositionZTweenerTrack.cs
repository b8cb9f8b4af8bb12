/*
 * Moves only a Transform's world-space z between two floats, passing each value to
 * UpdatePositionZ. Reset and initialize either capture position.z as the start or write the stored
 * start back.
 */
using UnityEngine;
using Tweening.Extensions;

namespace Tweening
{
    public sealed class TransformPositionZTweenerTrack : TweenerTrack<Transform, float>
    {
        public TransformPositionZTweenerTrack()
        {
        }

        public override void UpdateComponentValue(float evaluatedTime)
        {
            // Going from 2 to 8 at time 0.5 gives 2 + 6 × 0.5 = 5. Times outside 0..1 are not
            // clamped.
            _component.UpdatePositionZ(Mathf.LerpUnclamped(_from, _to, evaluatedTime));
        }

        public override void ResetComponentValue()
        {
            if (_dynamicFrom)
            {
                _from = _component.position.z;
            }
            else
            {
                _component.UpdatePositionZ(_from);
            }
        }

        public override void InitializeComponentValue()
        {
            if (_dynamicFrom)
            {
                _from = _component.position.z;
            }
            else
            {
                _component.UpdatePositionZ(_from);
            }
        }
    }
}
