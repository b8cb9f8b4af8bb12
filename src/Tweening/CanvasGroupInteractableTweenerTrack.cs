/*
 * Switches a CanvasGroup's interactable flag during a tween by mapping false and true to 0 and 1.
 * Reset and initialize either capture the current flag as the start or restore the stored start,
 * and they write only when the flag differs.
 */
using UnityEngine;

namespace Tweening
{
    public sealed class CanvasGroupInteractableTweenerTrack : TweenerTrack<CanvasGroup, bool>
    {
        public CanvasGroupInteractableTweenerTrack()
        {
        }

        public override void UpdateComponentValue(float evaluatedTime)
        {
            // The flag is true only when the interpolated number is approximately 1. Going from
            // false to true at time 0.5 gives 0.5, so the flag stays false until time reaches 1.
            // If both ends are true, every time gives true.
            var b = Mathf.Approximately(Mathf.LerpUnclamped(_from ? 1F : 0F, _to ? 1F : 0F, evaluatedTime), 1F);
            // The flag is assigned only when it would change, so frames that keep the same state
            // leave the property alone.
            if (_component.interactable != b)
            {
                _component.interactable = b;
            }
        }

        public override void ResetComponentValue()
        {
            if (_dynamicFrom)
            {
                _from = _component.interactable;
            }
            else if (_component.interactable != _from)
            {
                _component.interactable = _from;
            }
        }

        public override void InitializeComponentValue()
        {
            if (_dynamicFrom)
            {
                _from = _component.interactable;
            }
            else if (_component.interactable != _from)
            {
                _component.interactable = _from;
            }
        }
    }
}
