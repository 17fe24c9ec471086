/*
 * Binds the abstract Java AdManager class, which holds a NetworkConfig, a load callback, an
 * AdListener, an AdRequest and a cancel flag, and which loads, shows and cancels an ad. Its five
 * Java fields appear as protected properties that read or write the Java field on every access,
 * with nothing cached on the managed side. Managed subclasses must supply AdAdapterClassName,
 * LoadAd and Show. Java calls to those members, and to the virtual Cancel, DidCorrectAdapterLoad
 * and getNetworkConfig, arrive through the static n_ methods, whose delegates the Get...Handler
 * methods create once and cache. Outgoing calls resolve their Java targets through the shared
 * static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Google.Android.Ads.Mediationtestsuite;
using Android.Content;
using Android.App;
using Com.Google.Android.Ads.Mediationtestsuite.Dataobjects;

namespace Com.Google.Android.Ads.Mediationtestsuite.Utils
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='AdManager']"
    [global::Android.Runtime.Register("com/google/android/ads/mediationtestsuite/utils/AdManager", DoNotGenerateAcw=true)]
    public abstract class AdManager : global::Java.Lang.Object
    {
        /// <summary>
        /// Caches the JNI class, method IDs and field IDs for the Java AdManager, tied to this
        /// managed type. The constructor, the field properties and every outgoing call use it, and
        /// all instances share it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/ads/mediationtestsuite/utils/AdManager", typeof (AdManager));

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='AdManager']/constructor[@name='AdManager' and count(parameter)=2 and parameter[1][@type='com.google.android.ads.mediationtestsuite.dataobjects.NetworkConfig'] and parameter[2][@type='com.google.android.ads.mediationtestsuite.AdLoadCallback']]"
        [Register (".ctor", "(Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;Lcom/google/android/ads/mediationtestsuite/AdLoadCallback;)V", "")]
        public unsafe AdManager (global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkConfig config, global::Com.Google.Android.Ads.Mediationtestsuite.IAdLoadCallback adLoadCallback) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means the Java peer already exists, so the Java constructor is not
            // run a second time.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Two slots, one for each constructor argument, in the order of the JNI signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null config is passed as Java null. Otherwise its handle is used.
                __args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
                // The callback is cast to Java.Lang.Object to reach its handle, so an
                // IAdLoadCallback implementation has to derive from Java.Lang.Object.
                __args [1] = new JniArgumentValue ((adLoadCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adLoadCallback).Handle);
                // GetType() lets a managed subclass get an instance of its own Java class, which
                // routes Java calls on the abstract methods to its overrides.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;Lcom/google/android/ads/mediationtestsuite/AdLoadCallback;)V", GetType (), __args);
                // Attached before FinishCreateInstance so that callbacks made from inside the Java
                // constructor can already find this managed object.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;Lcom/google/android/ads/mediationtestsuite/AdLoadCallback;)V", this, __args);
            } finally {
                // Only raw handles went to Java, so config and adLoadCallback are kept alive until
                // construction has finished.
                GC.KeepAlive (config);
                GC.KeepAlive (adLoadCallback);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='AdManager']/field[@name='adLoadCallback']"
        [Register ("adLoadCallback")]
        protected global::Com.Google.Android.Ads.Mediationtestsuite.IAdLoadCallback AdLoadCallback {
            // Reads the Java field on every access. The local reference that comes back is handed
            // to the returned wrapper, so two reads can differ if Java code changed the field
            // between them.
            get {
                const string __id = "adLoadCallback.Lcom/google/android/ads/mediationtestsuite/AdLoadCallback;";
                var value = _members.InstanceFields.GetObjectValue (__id, this);
                return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.IAdLoadCallback> (value.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "adLoadCallback.Lcom/google/android/ads/mediationtestsuite/AdLoadCallback;";
                // A temporary local reference carries the value into the field, and the field
                // keeps its own reference once it is set.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
                    // Deleted in finally, so the temporary reference is released even when
                    // SetValue throws.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// A managed subclass must supply this. Java reaches it through n_GetAdAdapterClassName.
        /// </summary>
        protected abstract string AdAdapterClassName {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='AdManager']/method[@name='getAdAdapterClassName' and count(parameter)=0]"
            [Register ("getAdAdapterClassName", "()Ljava/lang/String;", "GetGetAdAdapterClassNameHandler")]
            get;
        }

        /// <summary>
        /// Delegate for the Java call to getAdAdapterClassName, created on first request and then
        /// reused.
        /// </summary>
        static Delegate cb_getAdAdapterClassName;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on the AdAdapterClassName getter, so it is consulted
        /// when a managed subclass's Java methods are registered.
        /// </summary>
        static Delegate GetGetAdAdapterClassNameHandler ()
        {
            // The cast selects the native shape: environment and instance pointers in, one object
            // reference out.
            if (cb_getAdAdapterClassName == null)
                cb_getAdAdapterClassName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdAdapterClassName);
            return cb_getAdAdapterClassName;
        }

        /// <summary>
        /// Wraps the Java instance without taking its reference and returns a newly created Java
        /// string built from the managed property.
        /// </summary>
        static IntPtr n_GetAdAdapterClassName (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Google.Android.Ads.Mediationtestsuite.Utils.AdManager __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Utils.AdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // JNIEnv.NewString creates the Java string that Java receives as the result of the
            // call.
            return JNIEnv.NewString (__this.AdAdapterClassName);
        }
#pragma warning restore 0169

        // Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='AdManager']/field[@name='cancelPending']"
        [Register ("cancelPending")]
        protected global::Java.Lang.Boolean CancelPending {
            // Same per-access read and write pattern as AdLoadCallback. The Java field holds a
            // boxed Boolean object, not a primitive, so reading it yields a wrapper for whatever
            // object the field holds.
            get {
                const string __id = "cancelPending.Ljava/lang/Boolean;";
                var value = _members.InstanceFields.GetObjectValue (__id, this);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (value.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "cancelPending.Ljava/lang/Boolean;";
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='AdManager']/field[@name='config']"
        [Register ("config")]
        protected global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkConfig Config {
            // Same per-access read and write pattern as AdLoadCallback, over the NetworkConfig
            // field that the constructor received.
            get {
                const string __id = "config.Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;";
                var value = _members.InstanceFields.GetObjectValue (__id, this);
                return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkConfig> (value.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "config.Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;";
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Unlike the protected Config field property, this getter calls Java's getNetworkConfig
        /// method, so a Java or managed override decides what is returned.
        /// </summary>
        public virtual unsafe global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkConfig NetworkConfig {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='AdManager']/method[@name='getNetworkConfig' and count(parameter)=0]"
            [Register ("getNetworkConfig", "()Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;", "GetGetNetworkConfigHandler")]
            get {
                const string __id = "getNetworkConfig.()Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;";
                try {
                    // A null argument pointer is passed because getNetworkConfig takes no
                    // parameters. The call is virtual, so overrides take effect.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // The returned local reference passes to the NetworkConfig wrapper.
                    return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Delegate for the Java call to getNetworkConfig, created once and reused.
        /// </summary>
        static Delegate cb_getNetworkConfig;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on the NetworkConfig getter.
        /// </summary>
        static Delegate GetGetNetworkConfigHandler ()
        {
            if (cb_getNetworkConfig == null)
                cb_getNetworkConfig = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNetworkConfig);
            return cb_getNetworkConfig;
        }

        /// <summary>
        /// Wraps the Java instance without taking its reference and returns a new local reference
        /// to whatever the managed NetworkConfig property yields.
        /// </summary>
        static IntPtr n_GetNetworkConfig (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Google.Android.Ads.Mediationtestsuite.Utils.AdManager __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Utils.AdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.NetworkConfig);
        }
#pragma warning restore 0169

        // Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='AdManager']/field[@name='listener']"
        [Register ("listener")]
        protected global::Android.Gms.Ads.AdListener Listener {
            // Same per-access read and write pattern as AdLoadCallback, over the Java AdListener
            // field.
            get {
                const string __id = "listener.Lcom/google/android/gms/ads/AdListener;";
                var value = _members.InstanceFields.GetObjectValue (__id, this);
                return global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.AdListener> (value.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "listener.Lcom/google/android/gms/ads/AdListener;";
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='AdManager']/field[@name='request']"
        [Register ("request")]
        protected global::Android.Gms.Ads.AdRequest Request {
            // Same per-access read and write pattern as AdLoadCallback, over the Java AdRequest
            // field.
            get {
                const string __id = "request.Lcom/google/android/gms/ads/AdRequest;";
                var value = _members.InstanceFields.GetObjectValue (__id, this);
                return global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.AdRequest> (value.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "request.Lcom/google/android/gms/ads/AdRequest;";
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='AdManager']/method[@name='cancel' and count(parameter)=0]"
        [Register ("cancel", "()V", "GetCancelHandler")]
        public virtual unsafe void Cancel ()
        {
            // Lookup key: the method name followed by its JNI signature, which here takes no
            // arguments and returns void.
            const string __id = "cancel.()V";
            try {
                // Virtual dispatch, so an override in a Java or managed subclass runs instead of
                // the base cancel.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// Delegate for the Java call to cancel, created once and reused.
        /// </summary>
        static Delegate cb_cancel;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on Cancel.
        /// </summary>
        static Delegate GetCancelHandler ()
        {
            // The cast selects the native shape: environment and instance pointers in, nothing
            // out.
            if (cb_cancel == null)
                cb_cancel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Cancel);
            return cb_cancel;
        }

        /// <summary>
        /// Lets Java calls to cancel reach a managed override of Cancel.
        /// </summary>
        static void n_Cancel (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Google.Android.Ads.Mediationtestsuite.Utils.AdManager __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Utils.AdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Cancel ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='AdManager']/method[@name='didCorrectAdapterLoad' and count(parameter)=0]"
        [Register ("didCorrectAdapterLoad", "()Z", "GetDidCorrectAdapterLoadHandler")]
        protected unsafe virtual bool DidCorrectAdapterLoad ()
        {
            // Lookup key for the Java method that takes no arguments and returns a boolean.
            const string __id = "didCorrectAdapterLoad.()Z";
            try {
                // InvokeVirtualBooleanMethod returns the Java boolean directly as a bool, so no
                // wrapper or reference needs releasing.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                return __rm;
            } finally {
            }
        }

        /// <summary>
        /// Delegate for the Java call to didCorrectAdapterLoad, created once and reused.
        /// </summary>
        static Delegate cb_didCorrectAdapterLoad;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on DidCorrectAdapterLoad.
        /// </summary>
        static Delegate GetDidCorrectAdapterLoadHandler ()
        {
            if (cb_didCorrectAdapterLoad == null)
                cb_didCorrectAdapterLoad = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_DidCorrectAdapterLoad);
            return cb_didCorrectAdapterLoad;
        }

        /// <summary>
        /// Returns the managed override's bool straight to Java as the JNI boolean result.
        /// </summary>
        static bool n_DidCorrectAdapterLoad (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Google.Android.Ads.Mediationtestsuite.Utils.AdManager __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Utils.AdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DidCorrectAdapterLoad ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='AdManager']/method[@name='loadAd' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register ("loadAd", "(Landroid/content/Context;)V", "GetLoadAd_Landroid_content_Context_Handler")]
        public abstract void LoadAd (global::Android.Content.Context p0);

        /// <summary>
        /// Delegate for the Java call to loadAd, created once and reused.
        /// </summary>
        static Delegate cb_loadAd_Landroid_content_Context_;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on the abstract LoadAd, so every managed subclass is
        /// registered through it.
        /// </summary>
        static Delegate GetLoadAd_Landroid_content_Context_Handler ()
        {
            if (cb_loadAd_Landroid_content_Context_ == null)
                cb_loadAd_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_LoadAd_Landroid_content_Context_);
            return cb_loadAd_Landroid_content_Context_;
        }

        /// <summary>
        /// Wraps the instance and the Context without taking ownership, because Java keeps those
        /// references, then runs the subclass's LoadAd.
        /// </summary>
        static void n_LoadAd_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Google.Android.Ads.Mediationtestsuite.Utils.AdManager __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Utils.AdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.LoadAd (p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='AdManager']/method[@name='show' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
        [Register ("show", "(Landroid/app/Activity;)V", "GetShow_Landroid_app_Activity_Handler")]
        public abstract void Show (global::Android.App.Activity p0);

        /// <summary>
        /// Delegate for the Java call to show, created once and reused.
        /// </summary>
        static Delegate cb_show_Landroid_app_Activity_;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on the abstract Show.
        /// </summary>
        static Delegate GetShow_Landroid_app_Activity_Handler ()
        {
            if (cb_show_Landroid_app_Activity_ == null)
                cb_show_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Show_Landroid_app_Activity_);
            return cb_show_Landroid_app_Activity_;
        }

        /// <summary>
        /// Wraps the instance and the Activity without taking ownership and runs the subclass's
        /// Show.
        /// </summary>
        static void n_Show_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Google.Android.Ads.Mediationtestsuite.Utils.AdManager __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Utils.AdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Show (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Raw JNI handle of the Java AdManager class, taken from the cached peer type.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning this class's table makes the base Java.Lang.Object resolve members against the
        /// Java AdManager class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// The runtime compares an instance's class with this threshold when deciding how calls on
        /// the peer are dispatched.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed counterpart of ThresholdClass.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java AdManager. The transfer argument says whether the wrapper takes
        /// over the reference.
        /// </summary>
        protected AdManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
    }
}
