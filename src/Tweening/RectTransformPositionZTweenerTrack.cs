/*
 * Moves only the world-space z of a RectTransform toward the z of a target RectTransform, through
 * UpdatePositionZ. Reset and initialize either capture the current z as the start or write the
 * stored start back.
 */
using UnityEngine;
using Tweening.Extensions;

namespace Tweening
{
    public sealed class RectTransformPositionZTweenerTrack : TweenerTrack<RectTransform, float, RectTransform>
    {
        public RectTransformPositionZTweenerTrack()
        {
        }

        public override void UpdateComponentValue(float evaluatedTime)
        {
            // The target z is read live on each call. A start of -10 with the target at z = 10 and
            // time 0.5 gives 0.
            _component.UpdatePositionZ(Mathf.LerpUnclamped(_from, _to.position.z, evaluatedTime));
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
