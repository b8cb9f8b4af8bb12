/*
 * Rotates a Transform about its local x angle only, passing each interpolated float to
 * UpdateLocalEulerAnglesX. Reset and initialize either capture localEulerAngles.x as the start or
 * write the stored start back.
 */
using UnityEngine;
using Tweening.Extensions;

namespace Tweening
{
    public sealed class TransformRotationXTweenerTrack : TweenerTrack<Transform, float>
    {
        public TransformRotationXTweenerTrack()
        {
        }

        public override void UpdateComponentValue(float evaluatedTime)
        {
            // The angle is interpolated as a plain number. Going from 0 to 360 at time 0.5 gives
            // 180, making a full turn over the tween.
            _component.UpdateLocalEulerAnglesX(Mathf.LerpUnclamped(_from, _to, evaluatedTime));
        }

        public override void ResetComponentValue()
        {
            if (_dynamicFrom)
            {
                _from = _component.localEulerAngles.x;
            }
            else
            {
                _component.UpdateLocalEulerAnglesX(_from);
            }
        }

        public override void InitializeComponentValue()
        {
            if (_dynamicFrom)
            {
                _from = _component.localEulerAngles.x;
            }
            else
            {
                _component.UpdateLocalEulerAnglesX(_from);
            }
        }
    }
}
