/*
 * Animates the z of a RectTransform's anchored position, passing each interpolated float to
 * UpdateAnchoredPositionZ. Reset and initialize are identical: they either capture the current z
 * as the start or restore the stored start.
 */
using UnityEngine;
using Tweening.Extensions;

namespace Tweening
{
    public sealed class AnchoredPositionZTweenerTrack : TweenerTrack<RectTransform, float>
    {
        public AnchoredPositionZTweenerTrack()
        {
        }

        public override void UpdateComponentValue(float evaluatedTime)
        {
            _component.UpdateAnchoredPositionZ(Mathf.LerpUnclamped(_from, _to, evaluatedTime));
        }

        public override void ResetComponentValue()
        {
            if (_dynamicFrom)
            {
                // The 2D anchoredPosition has no z, so the live start value is read from
                // anchoredPosition3D instead.
                _from = _component.anchoredPosition3D.z;
            }
            else
            {
                _component.UpdateAnchoredPositionZ(_from);
            }
        }

        public override void InitializeComponentValue()
        {
            if (_dynamicFrom)
            {
                _from = _component.anchoredPosition3D.z;
            }
            else
            {
                _component.UpdateAnchoredPositionZ(_from);
            }
        }
    }
}
