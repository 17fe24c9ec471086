// Stand-in for Java.Interop's TypeManager and JavaTypeParametersAttribute: the Java package to
// managed type mappings that binding assemblies register.
using System;
using System.Collections.Generic;

namespace Java.Interop
{
    public static class TypeManager
    {
        private static readonly Dictionary<string, Converter<string, Type>> _packageLookups = new Dictionary<string, Converter<string, Type>>();

        /// <summary>
        /// Lookups are only stored here and nothing resolves a Java class name through them,
        /// whereas Xamarin's TypeManager uses them to find managed types when it creates peers.
        /// </summary>
        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
        {
            lock (_packageLookups)
            {
                for (int i = 0; i < packages.Length; i++)
                {
                    _packageLookups[packages[i]] = lookups[i];
                }
            }
        }

        // Each mapping is "java/path/Class:Managed.Type".
        public static string LookupTypeMapping(string[] mappings, string javaType)
        {
            string prefix = javaType + ":";
            foreach (string mapping in mappings)
            {
                if (mapping.StartsWith(prefix, StringComparison.Ordinal))
                {
                    return mapping.Substring(prefix.Length);
                }
            }
            return null;
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
    public sealed class JavaTypeParametersAttribute : Attribute
    {
        public JavaTypeParametersAttribute(string[] typeParameters)
        {
            TypeParameters = typeParameters;
        }

        public string[] TypeParameters { get; }
    }
}
