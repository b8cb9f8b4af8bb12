/*
 * Turns a MonoBehaviour's enabled flag on or off by treating the booleans as 0 and 1 and testing
 * the interpolated value against 1. Reset and initialize either capture enabled as the start or
 * restore the stored start.
 */
using UnityEngine;

namespace Tweening
{
    public sealed class MonoBehaviourToggleTweenerTrack : TweenerTrack<MonoBehaviour, bool>
    {
        public MonoBehaviourToggleTweenerTrack()
        {
        }

        public override void UpdateComponentValue(float evaluatedTime)
        {
            // Going from false to true, the component becomes enabled only once the time is
            // approximately 1. If both ends are false, it stays disabled for the whole tween.
            var b = Mathf.Approximately(Mathf.LerpUnclamped(_from ? 1F : 0F, _to ? 1F : 0F, evaluatedTime), 1F);
            // The flag is written only on change, so the property is not set again on frames where
            // its state stays the same.
            if (_component.enabled != b)
            {
                _component.enabled = b;
            }
        }

        public override void ResetComponentValue()
        {
            if (_dynamicFrom)
            {
                _from = _component.enabled;
            }
            else if (_component.enabled != _from)
            {
                _component.enabled = _from;
            }
        }

        public override void InitializeComponentValue()
        {
            if (_dynamicFrom)
            {
                _from = _component.enabled;
            }
            else if (_component.enabled != _from)
            {
                _component.enabled = _from;
            }
        }
    }
}
