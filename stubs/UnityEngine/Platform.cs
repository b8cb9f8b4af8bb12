// Stand-in for the Unity engine: the screen, the log, the attributes this project uses and the
// bridge to Android's Java classes. Not Unity's code.
using System;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public enum ScreenOrientation
    {
        Portrait,
        LandscapeLeft,
    }

    public static class Screen
    {
        /// <summary>
        /// Settable, as a device that turns sets it.
        /// </summary>
        public static ScreenOrientation orientation { get; set; } = ScreenOrientation.Portrait;
    }

    public static class Debug
    {
        public static void LogErrorFormat(string format, params object[] args)
        {
            Console.Error.WriteLine(format, args);
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        public RequireComponent(Type requiredComponent)
        {
            RequiredType = requiredComponent;
        }

        public Type RequiredType { get; private set; }
    }

    /// <summary>
    /// A Java class on the device: here, the stand-in class whose full name is the Java class name.
    /// Calls to a class with no stand-in throw, as on a device without the plugin.
    /// </summary>
    public class AndroidJavaClass : IDisposable
    {
        private readonly string _className;

        public AndroidJavaClass(string className)
        {
            _className = className;
        }

        public void CallStatic(string methodName, params object[] args)
        {
            Invoke(methodName, args);
        }

        public T CallStatic<T>(string methodName, params object[] args)
        {
            return (T)Invoke(methodName, args);
        }

        public void Dispose()
        {
        }

        private object Invoke(string methodName, object[] args)
        {
            Type type = AppDomain.CurrentDomain.GetAssemblies().Select(assembly => assembly.GetType(_className)).FirstOrDefault(found => found != null);
            MethodInfo method = type == null ? null : type.GetMethod(methodName, BindingFlags.Public | BindingFlags.Static);
            if (method == null)
            {
                throw new InvalidOperationException("No Java class " + _className + " with a static method " + methodName + ".");
            }
            return method.Invoke(null, BindingFlags.DoNotWrapExceptions, null, args, null);
        }
    }
}
