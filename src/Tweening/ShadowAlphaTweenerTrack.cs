/*
 * Fades the alpha of a Shadow's effectColor between two floats through the UpdateColorAlpha
 * extension. Reset and initialize either read effectColor.a into the start value or reapply the
 * stored start alpha.
 */
using UnityEngine;
using UnityEngine.UI;
using Tweening.Extensions;

namespace Tweening
{
    public sealed class ShadowAlphaTweenerTrack : TweenerTrack<Shadow, float>
    {
        public ShadowAlphaTweenerTrack()
        {
        }

        public override void UpdateComponentValue(float evaluatedTime)
        {
            // Going from 0.5 to 1 at time 0.2 gives 0.5 + 0.5 × 0.2 = 0.6. The time is unclamped.
            _component.UpdateColorAlpha(Mathf.LerpUnclamped(_from, _to, evaluatedTime));
        }

        public override void ResetComponentValue()
        {
            if (_dynamicFrom)
            {
                // Only the shadow tint's alpha is captured. The other channels of effectColor are
                // not read here.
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
