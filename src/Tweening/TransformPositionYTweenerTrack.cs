/*
 * Moves only a Transform's world-space y between two floats, passing each value to
 * UpdatePositionY. Reset and initialize either capture position.y as the start or write the stored
 * start back.
 */
using UnityEngine;
using Tweening.Extensions;

namespace Tweening
{
    public sealed class TransformPositionYTweenerTrack : TweenerTrack<Transform, float>
    {
        public TransformPositionYTweenerTrack()
        {
        }

        public override void UpdateComponentValue(float evaluatedTime)
        {
            // Going from 0 to 3 at time 1.0 gives 3 exactly. At -0.1 the unclamped result is -0.3,
            // below the start.
            _component.UpdatePositionY(Mathf.LerpUnclamped(_from, _to, evaluatedTime));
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
