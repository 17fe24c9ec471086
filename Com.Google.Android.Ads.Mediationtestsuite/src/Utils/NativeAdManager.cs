/*
 * Exposes a Java ad manager that can load and show an ad and also returns a NativeAd object.
 * Managed calls to LoadAd, Show, AdAdapterClassName and NativeAd go through _members to the Java
 * methods with the same JNI names. Java calls on a managed subclass come back through cached
 * delegates and n_ callbacks, which resolve the managed peer and call its virtual members, so
 * overrides take effect on both sides. Objects that Java returns are wrapped as .NET peers that
 * take over the local reference. Because every instance call uses Handle, the constructor has to
 * bind the Java object first.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Ads.Mediationtestsuite.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='NativeAdManager']"
	[global::Android.Runtime.Register ("com/google/android/ads/mediationtestsuite/utils/NativeAdManager", DoNotGenerateAcw=true)]
	public partial class NativeAdManager : global::Com.Google.Android.Ads.Mediationtestsuite.Utils.AdManager {
		/// <summary>
		/// Shared member table for this Java class. Every call below uses it to look up cached
		/// method IDs by a name-plus-signature key.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/ads/mediationtestsuite/utils/NativeAdManager", typeof (NativeAdManager));

		/// <summary>
		/// JNI class reference for this type. It hides the base class's class_ref.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes base-class helpers resolve members against this Java class instead of the base
		/// class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// When an instance is a managed subclass instead of this exact type, the runtime compares
		/// against ThresholdClass and ThresholdType and calls Java members non-virtually. This
		/// stops a base call inside an override from coming back to that override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object. transfer says who owns the given
		/// reference afterwards.
		/// </summary>
		protected NativeAdManager (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Java-to-managed delegate for getAdAdapterClassName. It stays null until the handler
		/// below first builds it.
		/// </summary>
		static Delegate cb_getAdAdapterClassName;
		#pragma warning disable 0169
		/// <summary>
		/// Reached by name through the Register attribute on the AdAdapterClassName getter. The
		/// static field keeps the delegate alive while Java may call it.
		/// </summary>
		static Delegate GetGetAdAdapterClassNameHandler ()
		{
			if (cb_getAdAdapterClassName == null)
				cb_getAdAdapterClassName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdAdapterClassName);
			return cb_getAdAdapterClassName;
		}

		/// <summary>
		/// Runs when Java calls getAdAdapterClassName on a managed subclass. The this-handle is
		/// wrapped without taking ownership.
		/// </summary>
		static IntPtr n_GetAdAdapterClassName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Utils.NativeAdManager __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Utils.NativeAdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the managed property, which may be overridden, and returns it to Java as a new
			// local string reference.
			return global::Android.Runtime.JNIEnv.NewString (__this.AdAdapterClassName);
		}
		#pragma warning restore 0169

		protected override unsafe string AdAdapterClassName {
			[global::Android.Runtime.Register ("getAdAdapterClassName", "()Ljava/lang/String;", "GetGetAdAdapterClassNameHandler")]
			get {
				const string __id = "getAdAdapterClassName.()Ljava/lang/String;";
				try {

					// Makes a virtual call on the Java object and converts the resulting string.
					// TransferLocalRef frees the local reference after reading.
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Java-to-managed delegate for getNativeAd, built on first request.
		/// </summary>
		static Delegate cb_getNativeAd;
		#pragma warning disable 0169
		static Delegate GetGetNativeAdHandler ()
		{
			if (cb_getNativeAd == null)
				cb_getNativeAd = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNativeAd);
			return cb_getNativeAd;
		}

		/// <summary>
		/// Runs when Java calls getNativeAd on a managed subclass, so a managed override of
		/// NativeAd supplies the result.
		/// </summary>
		static IntPtr n_GetNativeAd (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Utils.NativeAdManager __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Utils.NativeAdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Gives Java a new local reference to the managed property's Java object. A null
			// property becomes a zero handle, which Java sees as null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.NativeAd);
		}
		#pragma warning restore 0169

		static Delegate cb_loadAd_Landroid_content_Context_;
		/// <summary>
		/// The Register attribute on LoadAd names this handler. The delegate is created once and
		/// then reused.
		/// </summary>
		static Delegate GetLoadAd_Landroid_content_Context_Handler ()
		{
			if (cb_loadAd_Landroid_content_Context_ == null)
				cb_loadAd_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_LoadAd_Landroid_content_Context_);
			return cb_loadAd_Landroid_content_Context_;
		}

		/// <summary>
		/// Java entry for loadAd. Both the peer and the context are looked up without taking
		/// ownership of the caller's handles.
		/// </summary>
		static void n_LoadAd_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Utils.NativeAdManager __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Utils.NativeAdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual member, so an override of LoadAd is what runs.
			__this.LoadAd (context);
		}

		[global::Android.Runtime.Register ("loadAd", "(Landroid/content/Context;)V", "GetLoadAd_Landroid_content_Context_Handler")]
		public override unsafe void LoadAd (global::Android.Content.Context? context)
		{
			// Key made of the Java name and signature: one Context argument, no result.
			const string __id = "loadAd.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context reaches Java as null. Otherwise the wrapper's handle is passed
				// directly.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the context wrapper reachable until Java returns, since Java got only its
				// raw handle.
				global::System.GC.KeepAlive (context);
			}
		}

		static Delegate cb_show_Landroid_app_Activity_;
		static Delegate GetShow_Landroid_app_Activity_Handler ()
		{
			// Same lazy, cached delegate as for loadAd, here for show.
			if (cb_show_Landroid_app_Activity_ == null)
				cb_show_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Show_Landroid_app_Activity_);
			return cb_show_Landroid_app_Activity_;
		}

		/// <summary>
		/// Java entry for show. The activity handle may be null and is wrapped without taking
		/// ownership.
		/// </summary>
		static void n_Show_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activityContext)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Utils.NativeAdManager __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Utils.NativeAdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity? activityContext = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activityContext, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual Show, so a managed override runs.
			__this.Show (activityContext);
		}

		[global::Android.Runtime.Register ("show", "(Landroid/app/Activity;)V", "GetShow_Landroid_app_Activity_Handler")]
		public override unsafe void Show (global::Android.App.Activity? activityContext)
		{
			const string __id = "show.(Landroid/app/Activity;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the activity's handle, or zero for null, as the single argument.
				__args [0] = new JniArgumentValue ((activityContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activityContext).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The activity wrapper stays reachable until the Java call has returned.
				global::System.GC.KeepAlive (activityContext);
			}
		}

		/// <summary>
		/// Declared virtual here rather than as an override, so a managed subclass can replace it.
		/// Java then reaches that override through GetGetNativeAdHandler.
		/// </summary>
		public virtual unsafe global::Android.Gms.Ads.NativeAd.NativeAd? NativeAd {
			[global::Android.Runtime.Register ("getNativeAd", "()Lcom/google/android/gms/ads/nativead/NativeAd;", "GetGetNativeAdHandler")]
			get {
				const string __id = "getNativeAd.()Lcom/google/android/gms/ads/nativead/NativeAd;";
				try {
					// Calls getNativeAd virtually with no arguments.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned object as a NativeAd peer that takes the local reference.
					// A Java null gives null, which the nullable type allows.
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.NativeAd.NativeAd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Creates the Java object from a config and a callback. A null for either reaches the Java
		/// constructor as null.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;Lcom/google/android/ads/mediationtestsuite/AdLoadCallback;)V", "")]
		public unsafe NativeAdManager (global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkConfig config, global::Com.Google.Android.Ads.Mediationtestsuite.IAdLoadCallback @delegate) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle set before this point means the Java object already exists and this wrapper
			// is being attached to it, so no second object is created.
			if (Handle != IntPtr.Zero)
				return;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				__args [1] = new JniArgumentValue ((@delegate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @delegate).Handle);
				// GetType() selects the Java type registered for a managed subclass, so Java can
				// reach that subclass's overrides.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;Lcom/google/android/ads/mediationtestsuite/AdLoadCallback;)V", GetType (), __args);
				// Binds the returned reference to this wrapper before FinishCreateInstance
				// receives this.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;Lcom/google/android/ads/mediationtestsuite/AdLoadCallback;)V", this, __args);
			} finally {
				// Both arguments stay reachable until construction ends, because Java received
				// only their raw handles.
				global::System.GC.KeepAlive (config);
				global::System.GC.KeepAlive (@delegate);
			}
		}

	}
}
