/*
 * Scales only a Transform's local x, passing each interpolated float to UpdateLocalScaleX. Reset
 * and initialize either capture localScale.x as the start or write the stored start back.
 */
using UnityEngine;
using Tweening.Extensions;

namespace Tweening
{
    public sealed class TransformScaleXTweenerTrack : TweenerTrack<Transform, float>
    {
        public TransformScaleXTweenerTrack()
        {
        }

        public override void UpdateComponentValue(float evaluatedTime)
        {
            // Going from 1 to 0 at time 0.25 gives 0.75. A time above 1 gives a negative scale,
            // which mirrors the object.
            _component.UpdateLocalScaleX(Mathf.LerpUnclamped(_from, _to, evaluatedTime));
        }

        public override void ResetComponentValue()
        {
            if (_dynamicFrom)
            {
                _from = _component.localScale.x;
            }
            else
            {
                _component.UpdateLocalScaleX(_from);
            }
        }

        public override void InitializeComponentValue()
        {
            if (_dynamicFrom)
            {
                _from = _component.localScale.x;
            }
            else
            {
                _component.UpdateLocalScaleX(_from);
            }
        }
    }
}
