// Stand-in for the Unity engine: its base object, the assets this project names, and the engine's
// own frame loop. Written from this project's calls. Not Unity's code.
using System;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }

        /// <summary>
        /// Copies a GameObject with its components; the copy joins the scene and awakes.
        /// </summary>
        public static T Instantiate<T>(T original) where T : Object
        {
            return (T)(Object)((GameObject)(Object)original).Copy();
        }

        /// <summary>
        /// The first component of type T on an active object of the scene; prefabs are not seen.
        /// </summary>
        public static T FindObjectOfType<T>() where T : Object
        {
            foreach (GameObject gameObject in GameObject.Scene.ToArray())
            {
                T found = gameObject.activeInHierarchy ? gameObject.GetComponent<T>() : null;
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }
    }

    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject
        {
            return Activator.CreateInstance<T>();
        }
    }

    public class Sprite : Object { }

    public class Mesh : Object { }

    public class Material : Object { }

    /// <summary>
    /// The engine's loop, which Unity runs itself and shows no script.
    /// </summary>
    public static class EngineLoop
    {
        /// <summary>
        /// Runs one frame: Update on every active, enabled behaviour of the scene.
        /// </summary>
        public static void RunFrame()
        {
            foreach (GameObject gameObject in GameObject.Scene.ToArray())
            {
                foreach (MonoBehaviour behaviour in gameObject.Behaviours())
                {
                    if (behaviour.IsLive)
                    {
                        behaviour.Call("Update");
                    }
                }
            }
        }
    }
}
