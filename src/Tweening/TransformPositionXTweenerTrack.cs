/*
 * Moves only a Transform's world-space x between two floats, passing each value to
 * UpdatePositionX. Reset and initialize either capture position.x as the start or write the stored
 * start back.
 */
using UnityEngine;
using Tweening.Extensions;

namespace Tweening
{
    public sealed class TransformPositionXTweenerTrack : TweenerTrack<Transform, float>
    {
        public TransformPositionXTweenerTrack()
        {
        }

        public override void UpdateComponentValue(float evaluatedTime)
        {
            // Going from -5 to 5 at time 0.5 gives 0. The time is unclamped, so 1.2 gives 7.
            _component.UpdatePositionX(Mathf.LerpUnclamped(_from, _to, evaluatedTime));
        }

        public override void ResetComponentValue()
        {
            if (_dynamicFrom)
            {
                _from = _component.position.x;
            }
            else
            {
                _component.UpdatePositionX(_from);
            }
        }

        public override void InitializeComponentValue()
        {
            if (_dynamicFrom)
            {
                _from = _component.position.x;
            }
            else
            {
                _component.UpdatePositionX(_from);
            }
        }
    }
}
