// Stand-in for Java.Interop's peer members: with no Java VM, every JNI call does nothing and gives
// the default value (a null object reference, 0, false).
using System;

namespace Java.Interop
{
    public interface IJavaPeerable : IDisposable
    {
    }

    public struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; }
    }

    public struct JniArgumentValue
    {
        private readonly long _value;

        public JniArgumentValue(bool value) { _value = value ? 1 : 0; }
        public JniArgumentValue(int value) { _value = value; }
        public JniArgumentValue(IntPtr value) { _value = (long)value; }
    }

    public class JniType
    {
        /// <summary>
        /// Only the name is kept here, whereas Java.Interop's JniType looks the class up through
        /// JNI when constructed and fails when no such class can be found.
        /// </summary>
        public JniType(string name)
        {
            Name = name;
        }

        public string Name { get; }

        // No class is loaded without a VM, so the class reference is null.
        public JniObjectReference PeerReference => default;
    }

    public class JniPeerMembers
    {
        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            JniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            JniPeerType = new JniType(jniPeerTypeName);
        }

        public string JniPeerTypeName { get; }
        public Type ManagedPeerType { get; }
        public JniType JniPeerType { get; }
        public JniInstanceMethods InstanceMethods { get; } = new JniInstanceMethods();
        public JniStaticMethods StaticMethods { get; } = new JniStaticMethods();
        public JniInstanceFields InstanceFields { get; } = new JniInstanceFields();
        public JniStaticFields StaticFields { get; } = new JniStaticFields();

        public sealed unsafe class JniInstanceMethods
        {
            public JniObjectReference StartCreateInstance(string signature, Type declaringType, JniArgumentValue* parameters) => default;
            public void FinishCreateInstance(string signature, IJavaPeerable self, JniArgumentValue* parameters) { }
            public void InvokeVirtualVoidMethod(string member, IJavaPeerable self, JniArgumentValue* parameters) { }
            public bool InvokeVirtualBooleanMethod(string member, IJavaPeerable self, JniArgumentValue* parameters) => false;
            public int InvokeVirtualInt32Method(string member, IJavaPeerable self, JniArgumentValue* parameters) => 0;
            public JniObjectReference InvokeVirtualObjectMethod(string member, IJavaPeerable self, JniArgumentValue* parameters) => default;
            public void InvokeAbstractVoidMethod(string member, IJavaPeerable self, JniArgumentValue* parameters) { }
            public bool InvokeAbstractBooleanMethod(string member, IJavaPeerable self, JniArgumentValue* parameters) => false;
            public int InvokeAbstractInt32Method(string member, IJavaPeerable self, JniArgumentValue* parameters) => 0;
            public JniObjectReference InvokeAbstractObjectMethod(string member, IJavaPeerable self, JniArgumentValue* parameters) => default;
        }

        public sealed unsafe class JniStaticMethods
        {
            public void InvokeVoidMethod(string member, JniArgumentValue* parameters) { }
            public bool InvokeBooleanMethod(string member, JniArgumentValue* parameters) => false;
            public int InvokeInt32Method(string member, JniArgumentValue* parameters) => 0;
            public JniObjectReference InvokeObjectMethod(string member, JniArgumentValue* parameters) => default;
        }

        public sealed class JniInstanceFields
        {
            public JniObjectReference GetObjectValue(string field, IJavaPeerable self) => default;
            public void SetValue(string field, IJavaPeerable self, JniObjectReference value) { }
        }

        public sealed class JniStaticFields
        {
            public JniObjectReference GetObjectValue(string field) => default;
        }
    }
}
