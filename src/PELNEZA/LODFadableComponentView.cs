using UnityEngine;

namespace PELNEZA
{
    /// <summary>
    /// Fades a component of its object by the level of detail, relative to the value the component
    /// had on Awake.
    /// </summary>
    public abstract class LODFadableComponentView<T> : MonoBehaviour where T : Component
    {
        private T _component;
        private float _initialValue;

        private void Awake()
        {
            _component = GetComponent<T>();
            _initialValue = GetInitialValue(_component);
        }

        /// <summary>
        /// Applies a fade alpha, 0 hidden to 1 as authored.
        /// </summary>
        public void SetAlpha(float alpha)
        {
            UpdateAlpha(_component, _initialValue, alpha);
        }

        protected abstract float GetInitialValue(T component);

        protected abstract void UpdateAlpha(T component, float initialValue, float alpha);
    }
}
