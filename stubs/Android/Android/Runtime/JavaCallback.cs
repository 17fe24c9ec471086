// Stand-in for the Java VM calling into a managed peer: a Java callback reaches the managed method
// that binds it, found by the Java method name of its [Register] attribute, as the JNI marshalling
// methods of Mono.Android would route it.
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Android.Runtime
{
    public static class JavaCallback
    {
        // Calls on target the most-derived method registered as javaMethodName whose parameters take
        // args (an override inherits its base's Register). Returns false when no method binds it.
        public static bool Invoke(object target, string javaMethodName, params object[] args)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                foreach (MethodInfo method in type.GetMethods(flags))
                {
                    var register = (RegisterAttribute)Attribute.GetCustomAttribute(method, typeof(RegisterAttribute), true);
                    if (register == null || register.Name != javaMethodName || !Accepts(method.GetParameters(), args))
                    {
                        continue;
                    }
                    try
                    {
                        method.Invoke(target, args);
                    }
                    catch (TargetInvocationException e) when (e.InnerException != null)
                    {
                        ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                    }
                    return true;
                }
            }
            return false;
        }

        private static bool Accepts(ParameterInfo[] parameters, object[] args)
        {
            return parameters.Length == args.Length && parameters.Select((p, i) => args[i] == null
                ? !p.ParameterType.IsValueType
                : p.ParameterType.IsInstanceOfType(args[i])).All(ok => ok);
        }
    }
}
