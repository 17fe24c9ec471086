/*
 * Exposes a Java Gson serializer and deserializer for AdFormat values to .NET, with calls possible
 * in both directions. Managed calls to Deserialize or Serialize put the arguments' JNI handles in
 * a stack array, run the Java method through the shared static _members table and wrap the local
 * reference that comes back. Java calls into a managed subclass arrive through the static n_
 * methods. The Get...Handler method named in each Register attribute creates the delegate for its
 * n_ method once and caches it. The explicit IJsonDeserializer method and the Object-typed
 * Serialize overload adapt Gson's general interface signatures to the AdFormat-typed methods.
 */
using System;
using Android.Runtime;
using Com.Google.Android.Ads.Mediationtestsuite.Dataobjects;
using GoogleGson;
using Java.Interop;
using Java.Lang.Reflect;

namespace Com.Google.Android.Ads.Mediationtestsuite.Utils
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='AdFormatSerializer']"
    [Register("com/google/android/ads/mediationtestsuite/utils/AdFormatSerializer", DoNotGenerateAcw = true)]
    public class AdFormatSerializer : Java.Lang.Object, IJsonDeserializer, IJsonSerializer
    {
        /// <summary>
        /// Caches the JNI class and the method IDs for the Java class named by the string, tied to
        /// this managed type. The constructor and every method below find their Java target through
        /// it, and all instances share it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/ads/mediationtestsuite/utils/AdFormatSerializer", typeof (AdFormatSerializer));

        /// <summary>
        /// Raw JNI handle of the Java class, taken from the cached peer type instead of being
        /// looked up again.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning this class's own table makes the base Java.Lang.Object resolve members against
        /// this Java class rather than against java.lang.Object.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// The runtime compares an instance's class with this threshold when deciding how calls on
        /// the peer are dispatched. It is the same handle that class_ref returns.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed counterpart of ThresholdClass, read from the cached table.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object. The transfer argument says whether this wrapper takes
        /// over the given reference or leaves it with the caller.
        /// </summary>
        protected AdFormatSerializer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Delegate for the Java-to-managed deserialize callback, created on first request and
        /// reused after that.
        /// </summary>
        static Delegate cb_deserialize_Lcom_google_gson_JsonElement_Ljava_lang_reflect_Type_Lcom_google_gson_JsonDeserializationContext_;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on Deserialize, so this handler is asked for the
        /// delegate when Java-callable methods are registered for a managed subclass that overrides
        /// Deserialize.
        /// </summary>
        static Delegate GetDeserialize_Lcom_google_gson_JsonElement_Ljava_lang_reflect_Type_Lcom_google_gson_JsonDeserializationContext_Handler ()
        {
            // The cast selects the native shape: environment and instance pointers, three object
            // references in, one object reference out.
            if (cb_deserialize_Lcom_google_gson_JsonElement_Ljava_lang_reflect_Type_Lcom_google_gson_JsonDeserializationContext_ == null)
                cb_deserialize_Lcom_google_gson_JsonElement_Ljava_lang_reflect_Type_Lcom_google_gson_JsonDeserializationContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Deserialize_Lcom_google_gson_JsonElement_Ljava_lang_reflect_Type_Lcom_google_gson_JsonDeserializationContext_);
            return cb_deserialize_Lcom_google_gson_JsonElement_Ljava_lang_reflect_Type_Lcom_google_gson_JsonDeserializationContext_;
        }

        /// <summary>
        /// Java reaches managed code here. Each raw handle becomes a managed wrapper with
        /// DoNotTransfer because Java still owns those references. The call to Deserialize is
        /// virtual, so a managed override is the code that runs.
        /// </summary>
        static IntPtr n_Deserialize_Lcom_google_gson_JsonElement_Ljava_lang_reflect_Type_Lcom_google_gson_JsonDeserializationContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_element, IntPtr native_type, IntPtr native_context)
        {
            global::Com.Google.Android.Ads.Mediationtestsuite.Utils.AdFormatSerializer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Utils.AdFormatSerializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            GoogleGson.JsonElement p0 = global::Java.Lang.Object.GetObject<GoogleGson.JsonElement> (native_element, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Reflect.IType p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.IType> (native_type, JniHandleOwnership.DoNotTransfer);
            IJsonDeserializationContext p2 = global::Java.Lang.Object.GetObject<IJsonDeserializationContext> (native_context, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object __ret = __this.Deserialize (p0, p1, p2);
            // Java receives a new local reference to the AdFormat result, and the managed wrapper
            // keeps its own.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
        }
#pragma warning restore 0169

		/// <summary>
		/// Satisfies IJsonDeserializer, whose return type is the general Java.Lang.Object, by
		/// forwarding to the AdFormat-typed Deserialize.
		/// </summary>
		Java.Lang.Object IJsonDeserializer.Deserialize (JsonElement p0, IType p1, IJsonDeserializationContext p2)
		{
			return Deserialize (p0, p1, p2);
		}

		/// <summary>
		/// Satisfies IJsonSerializer's Object-typed signature. A null source stays null, and any
		/// other object is cast through JNI to AdFormat, so a Java object of another class fails
		/// the cast before serialize is called.
		/// </summary>
		public GoogleGson.JsonElement Serialize (Java.Lang.Object p0, IType p1, IJsonSerializationContext p2)
		{
			return Serialize (p0 == null ? null : p0.JavaCast<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdFormat> (), p1, p2);
		}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='AdFormatSerializer']/constructor[@name='AdFormatSerializer' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe AdFormatSerializer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means this object is already bound to a Java peer, so no second
            // Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // The no-argument Java constructor takes an empty argument array.
                JniArgumentValue* __args = stackalloc JniArgumentValue [0];
                // Passing GetType() instead of a fixed type lets a managed subclass get an
                // instance of its own Java class, so Java calls reach its overrides.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), __args);
                // The handle is attached before FinishCreateInstance so that a callback made while
                // the Java constructor runs can find this managed object. The local reference is
                // handed over to the object.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
            } finally {
            }
        }

        /// <summary>
        /// Delegate for the Java-to-managed serialize callback, created on first request and then
        /// reused.
        /// </summary>
        static Delegate cb_serialize_Lcom_google_android_ads_mediationtestsuite_dataobjects_AdFormat_Ljava_lang_reflect_Type_Lcom_google_gson_JsonSerializationContext_;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on the AdFormat-typed Serialize, not on the Object-typed
        /// overload.
        /// </summary>
        static Delegate GetSerialize_Lcom_google_android_ads_mediationtestsuite_dataobjects_AdFormat_Ljava_lang_reflect_Type_Lcom_google_gson_JsonSerializationContext_Handler ()
        {
            if (cb_serialize_Lcom_google_android_ads_mediationtestsuite_dataobjects_AdFormat_Ljava_lang_reflect_Type_Lcom_google_gson_JsonSerializationContext_ == null)
                cb_serialize_Lcom_google_android_ads_mediationtestsuite_dataobjects_AdFormat_Ljava_lang_reflect_Type_Lcom_google_gson_JsonSerializationContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Serialize_Lcom_google_android_ads_mediationtestsuite_dataobjects_AdFormat_Ljava_lang_reflect_Type_Lcom_google_gson_JsonSerializationContext_);
            return cb_serialize_Lcom_google_android_ads_mediationtestsuite_dataobjects_AdFormat_Ljava_lang_reflect_Type_Lcom_google_gson_JsonSerializationContext_;
        }

        /// <summary>
        /// Wraps the three handles without taking ownership and calls the virtual AdFormat-typed
        /// Serialize, so a managed override produces the JsonElement that Java receives.
        /// </summary>
        static IntPtr n_Serialize_Lcom_google_android_ads_mediationtestsuite_dataobjects_AdFormat_Ljava_lang_reflect_Type_Lcom_google_gson_JsonSerializationContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_src, IntPtr native_typeOfSrc, IntPtr native_context)
        {
            global::Com.Google.Android.Ads.Mediationtestsuite.Utils.AdFormatSerializer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Utils.AdFormatSerializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdFormat p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdFormat> (native_src, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Reflect.IType p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.IType> (native_typeOfSrc, JniHandleOwnership.DoNotTransfer);
            IJsonSerializationContext p2 = global::Java.Lang.Object.GetObject<IJsonSerializationContext> (native_context, JniHandleOwnership.DoNotTransfer);
            GoogleGson.JsonElement __ret = __this.Serialize (p0, p1, p2);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='AdFormatSerializer']/method[@name='deserialize' and count(parameter)=3 and parameter[1][@type='com.google.gson.JsonElement'] and parameter[2][@type='java.lang.reflect.Type'] and parameter[3][@type='com.google.gson.JsonDeserializationContext']]"
        [Register ("deserialize", "(Lcom/google/gson/JsonElement;Ljava/lang/reflect/Type;Lcom/google/gson/JsonDeserializationContext;)Lcom/google/android/ads/mediationtestsuite/dataobjects/AdFormat;", "GetDeserialize_Lcom_google_gson_JsonElement_Ljava_lang_reflect_Type_Lcom_google_gson_JsonDeserializationContext_Handler")]
        public virtual unsafe global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdFormat Deserialize (global::GoogleGson.JsonElement element, global::Java.Lang.Reflect.IType type, global::GoogleGson.IJsonDeserializationContext context)
        {
            // Each argument goes to Java as its raw handle, and a null argument is passed as a
            // zero handle, that is, as Java null.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((element == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) element).Handle);
                __args [1] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) type).Handle);
                __args [2] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) context).Handle);
                // The key is the method name followed by its JNI signature. Because the call is
                // virtual, an override in a Java subclass is the one that runs.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("deserialize.(Lcom/google/gson/JsonElement;Ljava/lang/reflect/Type;Lcom/google/gson/JsonDeserializationContext;)Lcom/google/android/ads/mediationtestsuite/dataobjects/AdFormat;", this, __args);
                // TransferLocalRef hands the returned local reference to the new wrapper, which
                // releases it.
                return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Only raw handles were passed, so these calls keep the managed wrappers, and the
                // Java objects they hold, alive until the Java call has returned.
                GC.KeepAlive (element);
                GC.KeepAlive (type);
                GC.KeepAlive (context);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='AdFormatSerializer']/method[@name='serialize' and count(parameter)=3 and parameter[1][@type='com.google.android.ads.mediationtestsuite.dataobjects.AdFormat'] and parameter[2][@type='java.lang.reflect.Type'] and parameter[3][@type='com.google.gson.JsonSerializationContext']]"
        [Register ("serialize", "(Lcom/google/android/ads/mediationtestsuite/dataobjects/AdFormat;Ljava/lang/reflect/Type;Lcom/google/gson/JsonSerializationContext;)Lcom/google/gson/JsonElement;", "GetSerialize_Lcom_google_android_ads_mediationtestsuite_dataobjects_AdFormat_Ljava_lang_reflect_Type_Lcom_google_gson_JsonSerializationContext_Handler")]
        public virtual unsafe global::GoogleGson.JsonElement Serialize (global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdFormat src, global::Java.Lang.Reflect.IType typeOfSrc, global::GoogleGson.IJsonSerializationContext context)
        {
            // Marshals its arguments the same way as Deserialize: the handles of the three
            // arguments, with zero for null, invoked virtually under the serialize signature key.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((src == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) src).Handle);
                __args [1] = new JniArgumentValue ((typeOfSrc == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) typeOfSrc).Handle);
                __args [2] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) context).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("serialize.(Lcom/google/android/ads/mediationtestsuite/dataobjects/AdFormat;Ljava/lang/reflect/Type;Lcom/google/gson/JsonSerializationContext;)Lcom/google/gson/JsonElement;", this, __args);
                // The returned local reference passes to the JsonElement wrapper.
                return global::Java.Lang.Object.GetObject<global::GoogleGson.JsonElement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps src, typeOfSrc and context reachable for the whole Java call.
                GC.KeepAlive (src);
                GC.KeepAlive (typeOfSrc);
                GC.KeepAlive (context);
            }
        }
    }
}
