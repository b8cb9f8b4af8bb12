/*
 * Moves only the world-space y of a RectTransform toward the y of a target RectTransform, through
 * UpdatePositionY. Reset and initialize either capture the current y as the start or write the
 * stored start back.
 */
using UnityEngine;
using Tweening.Extensions;

namespace Tweening
{
    public sealed class RectTransformPositionYTweenerTrack : TweenerTrack<RectTransform, float, RectTransform>
    {
        public RectTransformPositionYTweenerTrack()
        {
        }

        public override void UpdateComponentValue(float evaluatedTime)
        {
            // The target y is read live on each call. A start of 100 with the target at y = 0 and
            // time 0.5 gives 50.
            _component.UpdatePositionY(Mathf.LerpUnclamped(_from, _to.position.y, evaluatedTime));
        }

        public override void ResetComponentValue()
        {
            if (_dynamicFrom)
            {
                _from = _component.position.y;
            }
            else
            {
                _component.UpdatePositionY(_from);
            }
        }

        public override void InitializeComponentValue()
        {
            if (_dynamicFrom)
            {
                _from = _component.position.y;
            }
            else
            {
                _component.UpdatePositionY(_from);
            }
        }
    }
}
