/*
 * Shows or hides a component's GameObject by treating the start and end booleans as 0 and 1 and
 * comparing the interpolated value with 1. Reset and initialize either capture activeSelf as the
 * start or restore the stored start with SetActive.
 */
using UnityEngine;

namespace Tweening
{
    public sealed class GameObjectToggleTweenerTrack : TweenerTrack<Component, bool>
    {
        public GameObjectToggleTweenerTrack()
        {
        }

        public override void UpdateComponentValue(float evaluatedTime)
        {
            // Going from true to false gives 1 − t. The object is therefore active only while t is
            // approximately 0, and it switches off right after the tween begins.
            var b = Mathf.Approximately(Mathf.LerpUnclamped(_from ? 1F : 0F, _to ? 1F : 0F, evaluatedTime), 1F);
            // activeSelf is the object's own flag, not its state in the hierarchy, so SetActive
            // runs only when that flag would actually change.
            if (_component.gameObject.activeSelf != b)
            {
                _component.gameObject.SetActive(b);
            }
        }

        public override void ResetComponentValue()
        {
            if (_dynamicFrom)
            {
                _from = _component.gameObject.activeSelf;
            }
            else if (_component.gameObject.activeSelf != _from)
            {
                _component.gameObject.SetActive(_from);
            }
        }

        public override void InitializeComponentValue()
        {
            if (_dynamicFrom)
            {
                _from = _component.gameObject.activeSelf;
            }
            else if (_component.gameObject.activeSelf != _from)
            {
                _component.gameObject.SetActive(_from);
            }
        }
    }
}
