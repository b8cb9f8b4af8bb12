/*
 * Clears a TrailRenderer's recorded points on reset, on initialize, and once more when the tween
 * time reaches approximately 1. No value is interpolated.
 */
using UnityEngine;

namespace Tweening
{
    public sealed class TrailRendererClearTweenerTrack : TweenerTrack<TrailRenderer, bool>
    {
        public TrailRendererClearTweenerTrack()
        {
        }

        public override void UpdateComponentValue(float evaluatedTime)
        {
            // Clear discards every point the trail holds, so the trail restarts from the
            // renderer's current position.
            if (Mathf.Approximately(evaluatedTime, 1F))
            {
                _component.Clear();
            }
        }

        public override void ResetComponentValue()
        {
            _component.Clear();
        }

        public override void InitializeComponentValue()
        {
            _component.Clear();
        }
    }
}
