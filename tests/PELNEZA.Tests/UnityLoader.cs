using System;
using System.IO;
using System.Reflection;
using Xunit;

// The stand-in's scene is static, as Unity's is.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PELNEZA.Tests
{
    internal static class UnityLoader
    {
        /// <summary>
        /// Fills a serialized field by reflection, as Unity's loader does.
        /// </summary>
        public static T Fill<T>(T target, string fieldName, object value)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            Type type = target.GetType();
            while (type.GetField(fieldName, flags) == null)
            {
                type = type.BaseType;
            }
            type.GetField(fieldName, flags).SetValue(target, value);
            return target;
        }

        /// <summary>
        /// What the action logged as errors.
        /// </summary>
        public static string ErrorsOf(Action action)
        {
            TextWriter standardError = Console.Error;
            var errors = new StringWriter();
            Console.SetError(errors);
            try
            {
                action();
            }
            finally
            {
                Console.SetError(standardError);
            }
            return errors.ToString();
        }
    }
}
