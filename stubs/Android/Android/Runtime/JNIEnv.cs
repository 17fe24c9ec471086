// Stand-in for Mono.Android's JNIEnv: there is no Java VM, so no call reaches Java, no reference
// is made (every handle is zero) and reads give default values.
using System;

namespace Android.Runtime
{
    public static unsafe class JNIEnv
    {
        /// <summary>
        /// This always gives a zero handle, where Mono.Android makes a Java string; GetString gives
        /// null for any handle.
        /// </summary>
        public static IntPtr NewString(string text) => IntPtr.Zero;

        public static string GetString(IntPtr value, JniHandleOwnership transfer) => null;

        public static IntPtr ToLocalJniHandle(IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

        public static void DeleteLocalRef(IntPtr handle)
        {
        }

        /// <summary>
        /// This returns the same handle, where JNI makes a new global reference.
        /// </summary>
        public static IntPtr NewGlobalRef(IntPtr handle) => handle;

        public static void DeleteGlobalRef(IntPtr handle)
        {
        }

        public static IntPtr GetObjectClass(IntPtr handle) => IntPtr.Zero;

        // A null reference is an instance of any class, as in Java.
        public static bool IsInstanceOf(IntPtr handle, IntPtr klass) => handle == IntPtr.Zero;

        public static string GetClassNameFromInstance(IntPtr handle) => null;

        public static IntPtr GetMethodID(IntPtr klass, string name, string signature) => IntPtr.Zero;

        public static IntPtr StartCreateInstance(string jniClassName, string signature) => IntPtr.Zero;

        public static void FinishCreateInstance(IntPtr instance, string signature)
        {
        }

        public static void CallVoidMethod(IntPtr instance, IntPtr method)
        {
        }

        public static void CallVoidMethod(IntPtr instance, IntPtr method, JValue* args)
        {
        }

        public static bool CallBooleanMethod(IntPtr instance, IntPtr method) => false;

        public static bool CallBooleanMethod(IntPtr instance, IntPtr method, JValue* args) => false;

        public static int CallIntMethod(IntPtr instance, IntPtr method) => 0;

        public static int CallIntMethod(IntPtr instance, IntPtr method, JValue* args) => 0;

        public static IntPtr CallObjectMethod(IntPtr instance, IntPtr method) => IntPtr.Zero;

        public static IntPtr CallObjectMethod(IntPtr instance, IntPtr method, JValue* args) => IntPtr.Zero;

        public static Array GetArray(IntPtr arrayPtr, JniHandleOwnership transfer, Type elementType) => null;
    }
}
