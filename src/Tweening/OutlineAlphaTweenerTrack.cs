/*
 * Fades the alpha of an Outline's effectColor between two floats through the UpdateColorAlpha
 * extension. Reset and initialize either read effectColor.a into the start value or reapply the
 * stored start alpha.
 */
using UnityEngine;
using UnityEngine.UI;
using Tweening.Extensions;

namespace Tweening
{
    public sealed class OutlineAlphaTweenerTrack : TweenerTrack<Outline, float>
    {
        public OutlineAlphaTweenerTrack()
        {
        }

        public override void UpdateComponentValue(float evaluatedTime)
        {
            // Going from 1 to 0.2 at time 0.5 gives 1 − 0.8 × 0.5 = 0.6. Times outside 0..1 are
            // not clamped.
            _component.UpdateColorAlpha(Mathf.LerpUnclamped(_from, _to, evaluatedTime));
        }

        public override void ResetComponentValue()
        {
            if (_dynamicFrom)
            {
                // The start value is read from effectColor, which is the outline's tint, not the
                // Graphic's own color.
                _from = _component.effectColor.a;
            }
            else
            {
                _component.UpdateColorAlpha(_from);
            }
        }

        public override void InitializeComponentValue()
        {
            if (_dynamicFrom)
            {
                _from = _component.effectColor.a;
            }
            else
            {
                _component.UpdateColorAlpha(_from);
            }
        }
    }
}
