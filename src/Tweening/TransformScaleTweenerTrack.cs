/*
 * Scales a Transform by interpolating localScale between a start Vector3 and an end Vector3. Reset
 * and initialize either capture the current scale as the start or restore the stored start.
 */
using UnityEngine;

namespace Tweening
{
    public sealed class TransformScaleTweenerTrack : TweenerTrack<Transform, Vector3>
    {
        public TransformScaleTweenerTrack()
        {
        }

        public override void UpdateComponentValue(float evaluatedTime)
        {
            // Going from (1,1,1) to (2,2,2) at time 0.5 gives (1.5,1.5,1.5). An overshooting ease
            // briefly scales beyond the end value.
            _component.localScale = Vector3.LerpUnclamped(_from, _to, evaluatedTime);
        }

        public override void ResetComponentValue()
        {
            if (_dynamicFrom)
            {
                _from = _component.localScale;
            }
            else
            {
                _component.localScale = _from;
            }
        }

        public override void InitializeComponentValue()
        {
            if (_dynamicFrom)
            {
                _from = _component.localScale;
            }
            else
            {
                _component.localScale = _from;
            }
        }
    }
}
