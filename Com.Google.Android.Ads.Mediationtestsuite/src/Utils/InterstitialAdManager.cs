/*
 * Exposes a Java ad manager to .NET code. Each managed member forwards to the Java method with the
 * same JNI name and signature through the shared _members table. Calls from Java move the other
 * way: a lazily built delegate reaches an n_ callback, which finds the managed peer and calls its
 * virtual member, so a managed subclass's override is what Java runs. Arguments travel as raw JNI
 * handles, and a null wrapper is sent as a Java null. Every member depends on Handle, so the
 * public constructor has to create and bind the Java object before any other member is used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Ads.Mediationtestsuite.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='InterstitialAdManager']"
	[global::Android.Runtime.Register ("com/google/android/ads/mediationtestsuite/utils/InterstitialAdManager", DoNotGenerateAcw=true)]
	public partial class InterstitialAdManager : global::Com.Google.Android.Ads.Mediationtestsuite.Utils.AdManager {
		/// <summary>
		/// One member table serves every call in this class. It resolves the Java class by this JNI
		/// name and caches the method IDs that the name-plus-signature keys below look up.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/ads/mediationtestsuite/utils/InterstitialAdManager", typeof (InterstitialAdManager));

		/// <summary>
		/// Hides the inherited class_ref, so code that refers to this type gets the JNI class for
		/// InterstitialAdManager rather than for its base class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the runtime tell an instance of exactly this type
		/// from a managed subclass. For a subclass, calls to Java members go non-virtually to this
		/// class's implementation, so a base call made from an override does not loop back into
		/// that override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. transfer
		/// says whether this wrapper takes over the given JNI reference or leaves it with the
		/// caller.
		/// </summary>
		protected InterstitialAdManager (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Holds the Java-to-managed delegate for getAdAdapterClassName.
		/// GetGetAdAdapterClassNameHandler fills it on first use, and the Register attribute on the
		/// getter names that handler.
		/// </summary>
		static Delegate cb_getAdAdapterClassName;
		protected override unsafe string AdAdapterClassName {
			[global::Android.Runtime.Register ("getAdAdapterClassName", "()Ljava/lang/String;", "GetGetAdAdapterClassNameHandler")]
			get {
				const string __id = "getAdAdapterClassName.()Ljava/lang/String;";
				try {

					// Makes a virtual call to getAdAdapterClassName with no arguments. The
					// returned local string reference becomes a .NET string, and TransferLocalRef
					// frees the reference once it has been read.
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_loadAd_Landroid_content_Context_;
		/// <summary>
		/// The Register attribute on LoadAd names this handler. The runtime asks for it when a
		/// managed subclass is registered with Java. The delegate is built once and kept in a
		/// static field, so it stays reachable for as long as Java may call it.
		/// </summary>
		static Delegate GetLoadAd_Landroid_content_Context_Handler ()
		{
			if (cb_loadAd_Landroid_content_Context_ == null)
				cb_loadAd_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_LoadAd_Landroid_content_Context_);
			return cb_loadAd_Landroid_content_Context_;
		}

		/// <summary>
		/// Entry point for Java calls to loadAd on a managed subclass. Both handles belong to the
		/// Java caller, so DoNotTransfer wraps them without taking ownership. The ! asserts that
		/// the peer exists, while the context may be null.
		/// </summary>
		static void n_LoadAd_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Utils.InterstitialAdManager __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Utils.InterstitialAdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual member rather than the Java method, which is what lets a managed
			// override of LoadAd run.
			__this.LoadAd (context);
		}

		[global::Android.Runtime.Register ("loadAd", "(Landroid/content/Context;)V", "GetLoadAd_Landroid_content_Context_Handler")]
		public override unsafe void LoadAd (global::Android.Content.Context? context)
		{
			// The key pairs the Java name with its JNI signature: one Context argument and a void
			// result.
			const string __id = "loadAd.(Landroid/content/Context;)V";
			try {
				// Reserves one stack slot per Java parameter. The memory lasts until this method
				// returns, which covers the synchronous call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the context wrapper reachable until Java returns, because only its raw
				// handle went into the argument slot.
				global::System.GC.KeepAlive (context);
			}
		}

		static Delegate cb_show_Landroid_app_Activity_;
		/// <summary>
		/// Builds the show delegate lazily, in the same way and for the same reason as the loadAd
		/// handler.
		/// </summary>
		static Delegate GetShow_Landroid_app_Activity_Handler ()
		{
			if (cb_show_Landroid_app_Activity_ == null)
				cb_show_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Show_Landroid_app_Activity_);
			return cb_show_Landroid_app_Activity_;
		}

		/// <summary>
		/// Java-side entry for show on a managed subclass. The activity handle may be null and is
		/// wrapped without taking ownership.
		/// </summary>
		static void n_Show_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activityContext)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Utils.InterstitialAdManager __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Utils.InterstitialAdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity? activityContext = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activityContext, JniHandleOwnership.DoNotTransfer);
			__this.Show (activityContext);
		}

		[global::Android.Runtime.Register ("show", "(Landroid/app/Activity;)V", "GetShow_Landroid_app_Activity_Handler")]
		public override unsafe void Show (global::Android.App.Activity? activityContext)
		{
			const string __id = "show.(Landroid/app/Activity;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// An Activity passed as null reaches Java as null.
				__args [0] = new JniArgumentValue ((activityContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activityContext).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (activityContext);
			}
		}

		#pragma warning disable 0169
		static Delegate GetGetAdAdapterClassNameHandler ()
		{
			if (cb_getAdAdapterClassName == null)
				cb_getAdAdapterClassName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdAdapterClassName);
			return cb_getAdAdapterClassName;
		}

		/// <summary>
		/// Hands Java a new local string built from the managed property, so a subclass override of
		/// AdAdapterClassName supplies the value. JNI releases that local reference when the
		/// callback returns.
		/// </summary>
		static IntPtr n_GetAdAdapterClassName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Utils.InterstitialAdManager __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Utils.InterstitialAdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.AdAdapterClassName);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Creates the Java object from a config and a callback. Either argument may be null; the
		/// null then reaches the Java constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;Lcom/google/android/ads/mediationtestsuite/AdLoadCallback;)V", "")]
		public unsafe InterstitialAdManager (global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkConfig config, global::Com.Google.Android.Ads.Mediationtestsuite.IAdLoadCallback @delegate) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when Java created the object first and the runtime is now
			// running this constructor on it. Going on in that case would create a second Java
			// object.
			if (Handle != IntPtr.Zero)
				return;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				__args [1] = new JniArgumentValue ((@delegate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @delegate).Handle);
				// Passing GetType() instead of this class means that, for a managed subclass, the
				// Java type registered for that subclass is the one created.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;Lcom/google/android/ads/mediationtestsuite/AdLoadCallback;)V", GetType (), __args);
				// Binds the reference to this wrapper before FinishCreateInstance, which is handed
				// this and needs it to hold the handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;Lcom/google/android/ads/mediationtestsuite/AdLoadCallback;)V", this, __args);
			} finally {
				// Keeps both wrappers reachable until construction returns, since Java received
				// only their raw handles.
				global::System.GC.KeepAlive (config);
				global::System.GC.KeepAlive (@delegate);
			}
		}

	}
}
