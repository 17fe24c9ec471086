/*
 * Wraps a Java object so managed code can create it, read its list of networks and look up one
 * adapter, with each call crossing JNI into the Java object. All members resolve the Java class
 * and its method IDs through the static _members table at the end of the class. The public
 * constructor builds the Java instance from a context and two managed lists. Networks and
 * GetAdapter call the Java methods virtually. The static n_ callbacks let Java calls reach managed
 * overrides of those two members, reached through handler names given in the Register attributes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Ads.Mediationtestsuite.Dataobjects {
    [global::Android.Runtime.RegisterAttribute("com/google/android/ads/mediationtestsuite/dataobjects/NetworkAdapterDataStore", DoNotGenerateAcw = true)]
    public class NetworkAdapterDataStore : global::Java.Lang.Object {
        /// <summary>
        /// Hands out the JNI handle of the Java class that _members resolved for this binding.
        /// </summary>
        internal static new global::System.IntPtr class_ref {
            get {
                return global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkAdapterDataStore._members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkAdapterDataStore._members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.IntPtr ThresholdClass {
            get {
                return global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkAdapterDataStore._members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get {
                return global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkAdapterDataStore._members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer says whether this wrapper takes over
        /// the given reference or leaves it with the caller.
        /// </summary>
        protected NetworkAdapterDataStore (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {
        }

        [global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;Ljava/util/List;Ljava/util/List;)V", "")]
        public unsafe NetworkAdapterDataStore (global::Android.Content.Context context, global::System.Collections.Generic.IList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Network>? networks, global::System.Collections.Generic.IList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkAdapter>? adapters) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java object is already attached to this instance, so
            // creating another one here would leave two Java objects for one wrapper.
            if (Handle != global::System.IntPtr.Zero)
                return;

            // Each managed list becomes a temporary JNI local reference to a Java list; the
            // finally block releases both.
            global::System.IntPtr native_networks = global::Android.Runtime.JavaList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Network>.ToLocalJniHandle (networks);
            global::System.IntPtr native_adapters = global::Android.Runtime.JavaList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkAdapter>.ToLocalJniHandle (adapters);
            try {
                const string __id = "(Landroid/content/Context;Ljava/util/List;Ljava/util/List;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // A null context is passed to Java as a null reference instead of being
                // dereferenced.
                __args [0] = new JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue (native_networks);
                __args [2] = new JniArgumentValue (native_adapters);
                // The runtime type is passed rather than this class, so a managed subclass is
                // created for its own type.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                // The wrapper takes over the new local reference, so it must be attached before
                // FinishCreateInstance runs with this.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Once the constructor has returned the Java side holds what it needs, so the
                // temporary list references can go; KeepAlive keeps the managed arguments from
                // being collected while their handles were in use.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_networks);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_adapters);
                global::System.GC.KeepAlive (context);
                global::System.GC.KeepAlive (networks);
                global::System.GC.KeepAlive (adapters);
            }
        }

        /// <summary>
        /// Built on first use and reused for every later registration.
        /// </summary>
        static Delegate? cb_getNetworks;
#pragma warning disable 0169
        /// <summary>
        /// Looked up by the name in the Register attribute on the Networks getter.
        /// </summary>
        static Delegate GetGetNetworksHandler ()
        {
            if (cb_getNetworks == null)
                cb_getNetworks = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNetworks);
            return cb_getNetworks;
        }

        /// <summary>
        /// Runs when Java calls getNetworks: it finds the managed peer without taking the
        /// reference, reads Networks (an override if present) and returns a new Java list local
        /// reference.
        /// </summary>
        static IntPtr n_GetNetworks (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkAdapterDataStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JavaList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Network>.ToLocalJniHandle (__this.Networks);
        }
#pragma warning restore 0169

        public virtual unsafe global::System.Collections.Generic.IList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Network> Networks {
            [global::Android.Runtime.Register ("getNetworks", "()Ljava/util/List;", "GetGetNetworksHandler")]
            get {
                const string __id = "getNetworks.()Ljava/util/List;";
                // No arguments, so null is passed for the argument array.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // The returned local reference is handed to the list wrapper; the trailing !
                // asserts that Java returned a list.
                return global::Android.Runtime.JavaList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Network>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Cached delegate for the getAdapter callback, created once like cb_getNetworks.
        /// </summary>
        static Delegate? cb_getAdapter_Lcom_google_android_ads_mediationtestsuite_dataobjects_AdFormat_ZLjava_lang_String_;
#pragma warning disable 0169
        static Delegate GetGetAdapter_Lcom_google_android_ads_mediationtestsuite_dataobjects_AdFormat_ZLjava_lang_String_Handler ()
        {
            if (cb_getAdapter_Lcom_google_android_ads_mediationtestsuite_dataobjects_AdFormat_ZLjava_lang_String_ == null)
                cb_getAdapter_Lcom_google_android_ads_mediationtestsuite_dataobjects_AdFormat_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZL_L) n_GetAdapter_Lcom_google_android_ads_mediationtestsuite_dataobjects_AdFormat_ZLjava_lang_String_);
            return cb_getAdapter_Lcom_google_android_ads_mediationtestsuite_dataobjects_AdFormat_ZLjava_lang_String_;
        }

        /// <summary>
        /// Entry point for Java calls to getAdapter: the boolean arrives as is, while the format
        /// and class name are turned into managed values before calling GetAdapter. The result goes
        /// back as a local handle.
        /// </summary>
        static IntPtr n_GetAdapter_Lcom_google_android_ads_mediationtestsuite_dataobjects_AdFormat_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adFormat, bool isRTB, IntPtr native_className)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkAdapterDataStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var adFormat = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdFormat> (native_adFormat, JniHandleOwnership.DoNotTransfer)!;
            string? className = global::Android.Runtime.JNIEnv.GetString (native_className, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetAdapter (adFormat, isRTB, className));
        }
#pragma warning restore 0169

        /// <summary>
        /// Passes a format, an RTB flag and a class name to Java getAdapter and wraps whatever
        /// adapter comes back. The result may be null.
        /// </summary>
        [global::Android.Runtime.Register ("getAdapter", "(Lcom/google/android/ads/mediationtestsuite/dataobjects/AdFormat;ZLjava/lang/String;)Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkAdapter;", "GetGetAdapter_Lcom_google_android_ads_mediationtestsuite_dataobjects_AdFormat_ZLjava_lang_String_Handler")]
        public virtual unsafe global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkAdapter? GetAdapter (global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdFormat? adFormat, bool isRTB, string? className)
        {
            const string __id = "getAdapter.(Lcom/google/android/ads/mediationtestsuite/dataobjects/AdFormat;ZLjava/lang/String;)Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkAdapter;";
            // The managed string becomes a Java string local reference, released in finally
            // whether or not the call throws.
            IntPtr native_className = global::Android.Runtime.JNIEnv.NewString (className);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // A null format reaches Java as a null reference.
                __args [0] = new JniArgumentValue ((adFormat == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) adFormat).Handle);
                __args [1] = new JniArgumentValue (isRTB);
                __args [2] = new JniArgumentValue (native_className);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The returned local reference is transferred to the wrapper; a zero handle yields
                // null rather than an object.
                return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_className);
                // Keeps adFormat reachable until the Java call has finished using its handle.
                global::System.GC.KeepAlive (adFormat);
            }
        }

        /// <summary>
        /// Shared by every member: binds the Java class name to this managed type and caches method
        /// IDs keyed by the signature strings used above.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/android/ads/mediationtestsuite/dataobjects/NetworkAdapterDataStore", typeof (global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkAdapterDataStore));
    }
}
