/*
 * Rotates a Transform by interpolating its localEulerAngles component by component between two
 * Vector3 values. Reset and initialize either capture the current local angles as the start or
 * restore the stored start.
 */
using UnityEngine;

namespace Tweening
{
    public sealed class TransformRotationTweenerTrack : TweenerTrack<Transform, Vector3>
    {
        public TransformRotationTweenerTrack()
        {
        }

        public override void UpdateComponentValue(float evaluatedTime)
        {
            // Angles are interpolated as plain numbers, not along the shortest arc. Going from 350
            // to 10 at time 0.5 gives 180, not 0.
            _component.localEulerAngles = Vector3.LerpUnclamped(_from, _to, evaluatedTime);
        }

        public override void ResetComponentValue()
        {
            if (_dynamicFrom)
            {
                // Unity reports these angles in the 0..360 range, so an object set to -10 is
                // captured as 350.
                _from = _component.localEulerAngles;
            }
            else
            {
                _component.localEulerAngles = _from;
            }
        }

        public override void InitializeComponentValue()
        {
            if (_dynamicFrom)
            {
                _from = _component.localEulerAngles;
            }
            else
            {
                _component.localEulerAngles = _from;
            }
        }
    }
}
