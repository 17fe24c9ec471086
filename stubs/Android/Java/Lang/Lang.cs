// Stand-in for Mono.Android's java.lang types: char sequences, boxed values, classes and the Java
// exception hierarchy (managed exceptions here, as Xamarin surfaces them).
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/CharSequence", "", "")]
    public interface ICharSequence : IJavaObject
    {
        char CharAt(int index);

        int Length();

        ICharSequence SubSequenceFormatted(int start, int end);
    }

    [Register("java/lang/Comparable", "", "")]
    public interface IComparable : IJavaObject
    {
    }

    [Register("java/lang/String", DoNotGenerateAcw = true)]
    public sealed class String : Object, ICharSequence
    {
        private readonly string _value;

        public String(string value)
        {
            _value = value ?? string.Empty;
        }

        /// <summary>
        /// Bad indexes throw .NET's IndexOutOfRangeException here, and bad bounds in
        /// SubSequenceFormatted throw ArgumentOutOfRangeException, where Java throws
        /// StringIndexOutOfBoundsException.
        /// </summary>
        public char CharAt(int index) => _value[index];

        public int Length() => _value.Length;

        public ICharSequence SubSequenceFormatted(int start, int end) => new String(_value.Substring(start, end - start));

        public override string ToString() => _value;

        public override bool Equals(object obj) => obj is String other && other._value == _value;

        public override int GetHashCode() => _value.GetHashCode();
    }

    [Register("java/lang/Enum", DoNotGenerateAcw = true)]
    public abstract class Enum : Object, IComparable
    {
        protected Enum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    /// <summary>
    /// Integer and Boolean hold no value and have no constructor from an int or bool here, unlike
    /// their Mono.Android bindings.
    /// </summary>
    [Register("java/lang/Integer", DoNotGenerateAcw = true)]
    public sealed class Integer : Object
    {
    }

    [Register("java/lang/Boolean", DoNotGenerateAcw = true)]
    public sealed class Boolean : Object
    {
    }

    [Register("java/lang/Double", DoNotGenerateAcw = true)]
    public sealed class Double : Object
    {
        private readonly double _value;

        public Double(double value)
        {
            _value = value;
        }

        public float FloatValue() => (float)_value;

        /// <summary>
        /// Whole numbers print with no fraction here (1.0 gives "1"), where Java's Double.toString
        /// gives "1.0".
        /// </summary>
        public override string ToString() => _value.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }

    [Register("java/lang/Class", DoNotGenerateAcw = true)]
    public sealed class Class : Object
    {
        private Class(Type type)
        {
            Type = type;
        }

        internal Type Type { get; }

        // The Java name of a bound type (from its Register attribute), else the managed name.
        public string Name
        {
            get
            {
                var register = (RegisterAttribute)Attribute.GetCustomAttribute(Type, typeof(RegisterAttribute), false);
                return register != null ? register.Name.Replace('/', '.') : Type.FullName;
            }
        }

        /// <summary>
        /// Each call makes a new Class that does not equal any other, whereas a Java class has one
        /// Class object, so two lookups of one type compare equal.
        /// </summary>
        public static Class FromType(Type type) => new Class(type);

        public override string ToString() => "class " + Name;
    }

    [Register("java/lang/Throwable", DoNotGenerateAcw = true)]
    public class Throwable : System.Exception, IJavaObject
    {
        public Throwable()
        {
        }

        public Throwable(string message) : base(message)
        {
        }

        public Throwable(string message, System.Exception cause) : base(message, cause)
        {
        }

        public IntPtr Handle => IntPtr.Zero;

        public void Dispose()
        {
        }
    }

    [Register("java/lang/Exception", DoNotGenerateAcw = true)]
    public class Exception : Throwable
    {
        public Exception()
        {
        }

        public Exception(string message) : base(message)
        {
        }

        public Exception(string message, System.Exception cause) : base(message, cause)
        {
        }
    }

    [Register("java/lang/RuntimeException", DoNotGenerateAcw = true)]
    public class RuntimeException : Exception
    {
        public RuntimeException()
        {
        }

        public RuntimeException(string message) : base(message)
        {
        }

        public RuntimeException(string message, System.Exception cause) : base(message, cause)
        {
        }
    }

    [Register("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
    public class IllegalArgumentException : RuntimeException
    {
        public IllegalArgumentException(string message) : base(message)
        {
        }
    }

    [Register("java/lang/IllegalStateException", DoNotGenerateAcw = true)]
    public class IllegalStateException : RuntimeException
    {
        public IllegalStateException(string message) : base(message)
        {
        }
    }

    [Register("java/lang/NumberFormatException", DoNotGenerateAcw = true)]
    public class NumberFormatException : IllegalArgumentException
    {
        public NumberFormatException(string message) : base(message)
        {
        }
    }

    [Register("java/lang/IndexOutOfBoundsException", DoNotGenerateAcw = true)]
    public class IndexOutOfBoundsException : RuntimeException
    {
        public IndexOutOfBoundsException(string message) : base(message)
        {
        }
    }
}

namespace Java.Lang.Annotation
{
    [Register("java/lang/annotation/Annotation", "", "")]
    public interface IAnnotation : IJavaObject
    {
        Class AnnotationType();
    }
}

namespace Java.Lang.Reflect
{
    [Register("java/lang/reflect/Type", "", "")]
    public interface IType : IJavaObject
    {
    }
}
