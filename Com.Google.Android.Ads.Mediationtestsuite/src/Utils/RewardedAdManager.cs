/*
 * Wraps a Java rewarded-ad manager so managed code can construct it, load an ad and show it. Each
 * call is forwarded through JNI to the Java method with the matching signature. Calls also run the
 * other way: the static n_ callbacks, exposed through the handler getters named in the Register
 * attributes, let Java calls reach managed overrides. Every lookup goes through the shared static
 * _members table, which must exist before any member runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Ads.Mediationtestsuite.Utils
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='RewardedAdManager']"
	[global::Android.Runtime.Register ("com/google/android/ads/mediationtestsuite/utils/RewardedAdManager", DoNotGenerateAcw=true)]
	public class RewardedAdManager : global::Com.Google.Android.Ads.Mediationtestsuite.Utils.AdManager {
		/// <summary>
		/// Shadows the base class reference so JNI lookups made through this type resolve against
		/// this Java class rather than the parent.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the binding runtime which Java class and managed
		/// type this wrapper stands for, so calls on derived managed types can be told apart.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java reference; transfer decides whether this
		/// wrapper takes ownership of that reference.
		/// </summary>
		protected RewardedAdManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='RewardedAdManager']/constructor[@name='RewardedAdManager' and count(parameter)=2 and parameter[1][@type='com.google.android.ads.mediationtestsuite.dataobjects.NetworkConfig'] and parameter[2][@type='com.google.android.ads.mediationtestsuite.AdLoadCallback']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;Lcom/google/android/ads/mediationtestsuite/AdLoadCallback;)V", "")]
		public unsafe RewardedAdManager (global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkConfig config, global::Com.Google.Android.Ads.Mediationtestsuite.IAdLoadCallback @delegate) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the runtime created this object, so building a
			// second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Each null argument is passed as a zero handle, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				__args [1] = new JniArgumentValue ((@delegate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @delegate).Handle);
				// Passing GetType() lets a managed subclass get its own Java counterpart class.
				// SetHandle must run before FinishCreateInstance so that callbacks made during the
				// Java constructor can find this wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;Lcom/google/android/ads/mediationtestsuite/AdLoadCallback;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;Lcom/google/android/ads/mediationtestsuite/AdLoadCallback;)V", this, __args);
			} finally {
				// Keeps both wrappers reachable until the JNI call returns, so their handles stay
				// valid throughout construction.
				GC.KeepAlive (config);
				GC.KeepAlive (@delegate);
			}
		}

		/// <summary>
		/// Created lazily on the first request and then reused for every later one.
		/// </summary>
		static Delegate cb_getAdAdapterClassName;
#pragma warning disable 0169
		static Delegate GetGetAdAdapterClassNameHandler ()
		{
			if (cb_getAdAdapterClassName == null)
				cb_getAdAdapterClassName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdAdapterClassName);
			return cb_getAdAdapterClassName;
		}

		/// <summary>
		/// Entry point for Java calls: finds the existing wrapper without taking ownership, reads
		/// the property, which a subclass may override, and returns a new Java string reference.
		/// </summary>
		static IntPtr n_GetAdAdapterClassName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Utils.RewardedAdManager __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Utils.RewardedAdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.AdAdapterClassName);
		}
#pragma warning restore 0169

		protected override unsafe string AdAdapterClassName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='RewardedAdManager']/method[@name='getAdAdapterClassName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAdAdapterClassName", "()Ljava/lang/String;", "GetGetAdAdapterClassNameHandler")]
			get {
				// The returned local reference is handed over to GetString, which converts it and
				// releases it.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAdAdapterClassName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached delegate for the loadAd callback, built on first use.
		/// </summary>
		static Delegate cb_loadAd_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetLoadAd_Landroid_content_Context_Handler ()
		{
			if (cb_loadAd_Landroid_content_Context_ == null)
				cb_loadAd_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_LoadAd_Landroid_content_Context_);
			return cb_loadAd_Landroid_content_Context_;
		}

		/// <summary>
		/// A null native_context arrives as a null Context, and it is passed to LoadAd unchanged.
		/// </summary>
		static void n_LoadAd_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Utils.RewardedAdManager __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Utils.RewardedAdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.LoadAd (context);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='RewardedAdManager']/method[@name='loadAd' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("loadAd", "(Landroid/content/Context;)V", "GetLoadAd_Landroid_content_Context_Handler")]
		public override unsafe void LoadAd (global::Android.Content.Context? context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// A virtual invoke dispatches to any Java override of loadAd.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("loadAd.(Landroid/content/Context;)V", this, __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached delegate for the show callback, built on first use.
		/// </summary>
		static Delegate cb_show_Landroid_app_Activity_;
#pragma warning disable 0169
		static Delegate GetShow_Landroid_app_Activity_Handler ()
		{
			if (cb_show_Landroid_app_Activity_ == null)
				cb_show_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Show_Landroid_app_Activity_);
			return cb_show_Landroid_app_Activity_;
		}

		/// <summary>
		/// The parameter is named context but is mapped to an Activity, matching the Java signature
		/// of show.
		/// </summary>
		static void n_Show_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Utils.RewardedAdManager __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Utils.RewardedAdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity? context = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.Show (context);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='RewardedAdManager']/method[@name='show' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[global::Android.Runtime.Register ("show", "(Landroid/app/Activity;)V", "GetShow_Landroid_app_Activity_Handler")]
		public override unsafe void Show (global::Android.App.Activity? context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// A virtual invoke dispatches to any Java override of show.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("show.(Landroid/app/Activity;)V", this, __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Built once per type; it binds the Java class name to this managed type for every
		/// constructor, method and callback above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/ads/mediationtestsuite/utils/RewardedAdManager", typeof (RewardedAdManager));
	}
}
