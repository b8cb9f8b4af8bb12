using System;
using UnityEngine;

namespace Tweening
{
    /// <summary>
    /// One tweened value of one component, between a start and an end.
    /// </summary>
    [Serializable]
    public abstract class TweenerTrack<TComponent, TFrom, TTo> where TComponent : Component
    {
        [SerializeField]
        protected TComponent _component;

        [SerializeField]
        protected TFrom _from;

        [SerializeField]
        protected TTo _to;

        /// <summary>
        /// When set, the start is the component's current value instead of _from.
        /// </summary>
        [SerializeField]
        protected bool _dynamicFrom;

        public abstract void UpdateComponentValue(float evaluatedTime);

        public abstract void ResetComponentValue();

        public abstract void InitializeComponentValue();
    }

    /// <summary>
    /// A track whose start and end are of one type.
    /// </summary>
    [Serializable]
    public abstract class TweenerTrack<TComponent, TValue> : TweenerTrack<TComponent, TValue, TValue> where TComponent : Component
    {
    }
}
