// Stand-in for the Unity engine: GameObject and the scene that holds them. Written from this
// project's calls. Not Unity's code.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        /// <summary>
        /// The objects of the one scene, in the order they joined it.
        /// </summary>
        internal static readonly List<GameObject> Scene = new List<GameObject>();

        private readonly List<Component> _components = new List<Component>();
        private readonly bool _inScene;

        public GameObject(string name, params Type[] components) : this(name, true, components)
        {
        }

        private GameObject(string name, bool inScene, Type[] components)
        {
            this.name = name;
            _inScene = inScene;
            activeSelf = true;
            transform = new Transform();
            Attach(transform);
            if (inScene)
            {
                Scene.Add(this);
            }
            foreach (Type type in components)
            {
                AddComponent(type);
            }
        }

        /// <summary>
        /// Stands in for a prefab asset of the project: an object kept outside the scene, which
        /// does not awake and is not found; Instantiate copies it into the scene.
        /// </summary>
        public static GameObject CreatePrefab(string name, params Type[] components)
        {
            return new GameObject(name, false, components);
        }

        public bool activeSelf { get; private set; }

        internal bool activeInHierarchy
        {
            get { return activeSelf && _inScene && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public Transform transform { get; private set; }

        public void SetActive(bool value)
        {
            activeSelf = value;
            Refresh();
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        /// <summary>
        /// Adds the components the type requires first; a RectTransform takes the Transform's place.
        /// </summary>
        private Component AddComponent(Type type)
        {
            foreach (RequireComponent required in type.GetCustomAttributes(typeof(RequireComponent), true))
            {
                if (!_components.Any(required.RequiredType.IsInstanceOfType))
                {
                    AddComponent(required.RequiredType);
                }
            }
            if (type == typeof(RectTransform))
            {
                if (!(transform is RectTransform))
                {
                    var rectTransform = new RectTransform { gameObject = this };
                    rectTransform.SetParent(transform.parent, false);
                    _components[0] = transform = rectTransform;
                }
                return transform;
            }
            var component = (Component)Activator.CreateInstance(type, true);
            Attach(component);
            return component;
        }

        public T GetComponent<T>()
        {
            return (T)(object)_components.FirstOrDefault(component => component is T);
        }

        /// <summary>
        /// The active object of the scene with this name, or null.
        /// </summary>
        public static GameObject Find(string name)
        {
            return Scene.FirstOrDefault(gameObject => gameObject.activeInHierarchy && gameObject.name == name);
        }

        /// <summary>
        /// Calls the method of this name, with one argument, on every behaviour of this object.
        /// </summary>
        public void SendMessage(string methodName, object value)
        {
            foreach (MonoBehaviour behaviour in Behaviours())
            {
                behaviour.Call(methodName, value);
            }
        }

        internal GameObject Copy()
        {
            var copy = new GameObject(name, true, Type.EmptyTypes);
            copy._components.Clear();
            foreach (Component component in _components)
            {
                copy._components.Add(component.CopyTo(copy));
            }
            copy.transform = copy.GetComponent<Transform>();
            copy.SetActive(activeSelf);
            return copy;
        }

        internal MonoBehaviour[] Behaviours()
        {
            return _components.OfType<MonoBehaviour>().ToArray();
        }

        private void Attach(Component component)
        {
            component.gameObject = this;
            _components.Add(component);
            Refresh();
        }

        /// <summary>
        /// The engine's part in a behaviour's life: brings every behaviour of the scene in line
        /// with its object's state (Awake, OnEnable, OnDisable).
        /// </summary>
        internal static void Refresh()
        {
            foreach (GameObject gameObject in Scene.ToArray())
            {
                foreach (MonoBehaviour behaviour in gameObject.Behaviours())
                {
                    behaviour.Sync();
                }
            }
        }
    }
}
