// Stand-in for Mono.Android's Java collection and char sequence marshalling: with no Java VM a
// collection has no Java copy (a zero handle) and a zero handle reads as null.
using System;
using System.Collections.Generic;
using Java.Lang;

namespace Android.Runtime
{
    public class JavaList<T>
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;

        public static IntPtr ToLocalJniHandle(IList<T> items) => IntPtr.Zero;
    }

    public class JavaCollection<T>
    {
        public static ICollection<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;

        public static IntPtr ToLocalJniHandle(ICollection<T> items) => IntPtr.Zero;
    }

    public class JavaDictionary<K, V>
    {
        public static IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;

        public static IntPtr ToLocalJniHandle(IDictionary<K, V> dictionary) => IntPtr.Zero;
    }

    public static class CharSequence
    {
        public static IntPtr ToLocalJniHandle(ICharSequence value) => JNIEnv.ToLocalJniHandle(value);
    }
}
