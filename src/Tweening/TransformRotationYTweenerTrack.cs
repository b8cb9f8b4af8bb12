/*
 * Rotates a Transform about its local y angle only, passing each interpolated float to
 * UpdateLocalEulerAnglesY. Reset and initialize either capture localEulerAngles.y as the start or
 * write the stored start back.
 */
using UnityEngine;
using Tweening.Extensions;

namespace Tweening
{
    public sealed class TransformRotationYTweenerTrack : TweenerTrack<Transform, float>
    {
        public TransformRotationYTweenerTrack()
        {
        }

        public override void UpdateComponentValue(float evaluatedTime)
        {
            // This is numeric interpolation, not the shortest arc. Going from 10 to 350 at time
            // 0.5 gives 180 instead of passing through 0.
            _component.UpdateLocalEulerAnglesY(Mathf.LerpUnclamped(_from, _to, evaluatedTime));
        }

        public override void ResetComponentValue()
        {
            if (_dynamicFrom)
            {
                _from = _component.localEulerAngles.y;
            }
            else
            {
                _component.UpdateLocalEulerAnglesY(_from);
            }
        }

        public override void InitializeComponentValue()
        {
            if (_dynamicFrom)
            {
                _from = _component.localEulerAngles.y;
            }
            else
            {
                _component.UpdateLocalEulerAnglesY(_from);
            }
        }
    }
}
