// Stand-in for the Unity engine: Component, Behaviour and MonoBehaviour, with the engine's calls
// into a behaviour's life. Written from this project's calls. Not Unity's code.
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public override string name
        {
            get { return gameObject.name; }
            set { gameObject.name = value; }
        }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }

        internal virtual Component CopyTo(GameObject owner)
        {
            var copy = (Component)MemberwiseClone();
            copy.gameObject = owner;
            return copy;
        }
    }

    public class Behaviour : Component
    {
        private bool _enabled = true;

        public bool enabled
        {
            get { return _enabled; }
            set
            {
                _enabled = value;
                GameObject.Refresh();
            }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        private bool _awoken;

        /// <summary>
        /// Enabled on an active object, as the engine last told it through OnEnable.
        /// </summary>
        internal bool IsLive { get; private set; }

        internal void Sync()
        {
            bool active = gameObject.activeInHierarchy;
            if (active && !_awoken)
            {
                _awoken = true;
                Call("Awake");
            }
            if (IsLive != (active && enabled))
            {
                IsLive = !IsLive;
                Call(IsLive ? "OnEnable" : "OnDisable");
            }
        }

        /// <summary>
        /// Calls the method of this name that takes these arguments, as the engine finds it: by
        /// name, private or public, declared here or on a base class.
        /// </summary>
        internal void Call(string methodName, params object[] args)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (var type = GetType(); type != typeof(MonoBehaviour); type = type.BaseType)
            {
                MethodInfo method = type.GetMethods(flags).FirstOrDefault(m => m.Name == methodName && m.GetParameters().Length == args.Length);
                if (method != null)
                {
                    method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, args, null);
                    return;
                }
            }
        }

        internal override Component CopyTo(GameObject owner)
        {
            var copy = (MonoBehaviour)base.CopyTo(owner);
            copy._awoken = false;
            copy.IsLive = false;
            return copy;
        }
    }
}
