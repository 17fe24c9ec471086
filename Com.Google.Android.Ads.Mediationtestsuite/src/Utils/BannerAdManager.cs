/*
 * Wraps the Java BannerAdManager, an AdManager built from a NetworkConfig and an IAdLoadCallback.
 * It can load and show a banner, and it exposes the AdView and an adapter class name. Calls go
 * both ways. Managed callers reach the Java object through InvokeVirtual* calls. When Java calls
 * one of these methods on an object whose managed type overrides it, the runtime finds the n_
 * callback by the handler name in the method's Register attribute. That callback rebuilds the
 * managed object and calls the override. Each callback delegate is created on first request and
 * then cached in a static cb_ field.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Ads.Mediationtestsuite.Utils {
	/// <summary>
	/// <para>An <c>AdManager</c> for loading and showing <c>AdView</c>s. </para>
	/// </summary>
	/// <java-name>
	/// com/google/android/ads/mediationtestsuite/utils/BannerAdManager
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/android/ads/mediationtestsuite/utils/BannerAdManager", DoNotGenerateAcw=true)]
	public partial class BannerAdManager : global::Com.Google.Android.Ads.Mediationtestsuite.Utils.AdManager {

		/// <summary>
		/// Raw handle of the BannerAdManager Java class, read from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Overrides the AdManager table so that lookups for this type use BannerAdManager's Java
		/// class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class and managed type for this level of the hierarchy to the runtime;
		/// both come from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java BannerAdManager without calling any Java constructor.
		/// </summary>
		protected BannerAdManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='BannerAdManager']/constructor[@name='BannerAdManager' and count(parameter)=2 and parameter[1][@type='com.google.android.ads.mediationtestsuite.dataobjects.NetworkConfig'] and parameter[2][@type='com.google.android.ads.mediationtestsuite.AdLoadCallback']]"
		[Register (".ctor", "(Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;Lcom/google/android/ads/mediationtestsuite/AdLoadCallback;)V", "")]
		public unsafe BannerAdManager (global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkConfig? config, global::Com.Google.Android.Ads.Mediationtestsuite.IAdLoadCallback? @delegate) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists and this managed peer is
			// being attached to it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Both arguments go in the constructor signature's order, and null ones become
				// null Java references. The same array is passed to FinishCreateInstance, which
				// runs the two-argument Java constructor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				__args [1] = new JniArgumentValue ((@delegate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @delegate).Handle);
				var __ret = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;Lcom/google/android/ads/mediationtestsuite/AdLoadCallback;)V", GetType (), __args);
				SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;Lcom/google/android/ads/mediationtestsuite/AdLoadCallback;)V", this, __args);
			} finally {
				// Keeps config and the callback reachable until the Java constructor has used
				// their handles.
				GC.KeepAlive (config);
				GC.KeepAlive (@delegate);
			}
		}


#pragma warning disable 0169
		/// <summary>
		/// Gives the runtime the native implementation of getAdAdapterClassName. The delegate is
		/// built on the first request and reused after that.
		/// </summary>
		static Delegate GetGetAdAdapterClassNameHandler ()
		{
			if (cb_getAdAdapterClassName == null)
				cb_getAdAdapterClassName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdAdapterClassName);
			return cb_getAdAdapterClassName;
		}

		/// <summary>
		/// Entry point from Java. The this handle belongs to the JNI call frame, hence
		/// DoNotTransfer. The managed property's value goes back as a new Java string local
		/// reference.
		/// </summary>
		static IntPtr n_GetAdAdapterClassName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Utils.BannerAdManager __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Utils.BannerAdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.AdAdapterClassName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the delegate that GetGetAdAdapterClassNameHandler hands out.
		/// </summary>
		static Delegate cb_getAdAdapterClassName;

		protected unsafe override global::System.String AdAdapterClassName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='BannerAdManager']/method[@name='getAdAdapterClassName' and count(parameter)=0]"
			[Register ("getAdAdapterClassName", "()Ljava/lang/String;", "GetGetAdAdapterClassNameHandler")]
			get {
				// Reads the value by calling getAdAdapterClassName on this Java object and
				// converting the returned string.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAdAdapterClassName.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds the getAdView callback delegate on the first request, then keeps returning the
		/// cached one.
		/// </summary>
		static Delegate GetGetAdViewHandler ()
		{
			if (cb_getAdView == null)
				cb_getAdView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdView);
			return cb_getAdView;
		}

		/// <summary>
		/// Java calls this to read AdView from a managed override. ToLocalJniHandle returns a new
		/// local reference to that view's Java object.
		/// </summary>
		static IntPtr n_GetAdView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Utils.BannerAdManager __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Utils.BannerAdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AdView);
		}
#pragma warning restore 0169

		static Delegate cb_getAdView;

		public virtual unsafe global::Android.Gms.Ads.AdView AdView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='BannerAdManager']/method[@name='getAdView' and count(parameter)=0]"
			[Register ("getAdView", "()Lcom/google/android/gms/ads/AdView;", "GetGetAdViewHandler")]
			get {
				// Calls Java getAdView on this object. GetObject takes over the returned local
				// reference and returns the managed AdView wrapper.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAdView.()Lcom/google/android/gms/ads/AdView;", this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.AdView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds the loadAd callback delegate on the first request, then reuses it.
		/// </summary>
		static Delegate GetLoadAd_Landroid_content_Context_Handler ()
		{
			if (cb_loadAd_Landroid_content_Context_ == null)
				cb_loadAd_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LoadAd_Landroid_content_Context_);
			return cb_loadAd_Landroid_content_Context_;
		}

		/// <summary>
		/// Both incoming handles are borrowed from the Java caller. A null Java context becomes a
		/// null Context and is passed on to the managed LoadAd unchanged.
		/// </summary>
		static void n_LoadAd_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Utils.BannerAdManager __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Utils.BannerAdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.LoadAd (context);
		}
#pragma warning restore 0169

		static Delegate cb_loadAd_Landroid_content_Context_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='BannerAdManager']/method[@name='loadAd' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("loadAd", "(Landroid/content/Context;)V", "GetLoadAd_Landroid_content_Context_Handler")]
		public override unsafe void LoadAd (global::Android.Content.Context? context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent to Java as a null reference; this wrapper does not check
				// it.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Returns when the Java loadAd call returns; no result is passed back to the
				// caller.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("loadAd.(Landroid/content/Context;)V", this, __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds the show callback delegate on the first request, then reuses it.
		/// </summary>
		static Delegate GetShow_Landroid_app_Activity_Handler ()
		{
			if (cb_show_Landroid_app_Activity_ == null)
				cb_show_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Show_Landroid_app_Activity_);
			return cb_show_Landroid_app_Activity_;
		}

		/// <summary>
		/// Rebuilds both managed objects from borrowed handles, then calls the managed Show with
		/// the activity, which may be null.
		/// </summary>
		static void n_Show_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activityContext)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Utils.BannerAdManager __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Utils.BannerAdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity? activityContext = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activityContext, JniHandleOwnership.DoNotTransfer);
			__this.Show (activityContext);
		}
#pragma warning restore 0169

		static Delegate cb_show_Landroid_app_Activity_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='BannerAdManager']/method[@name='show' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("show", "(Landroid/app/Activity;)V", "GetShow_Landroid_app_Activity_Handler")]
		public override unsafe void Show (global::Android.App.Activity? activityContext)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((activityContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activityContext).Handle);
				// Calls Java show on this object, passing the activity's handle; GC.KeepAlive
				// below keeps the activity valid during the call.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("show.(Landroid/app/Activity;)V", this, __args);
			} finally {
				GC.KeepAlive (activityContext);
			}
		}

		/// <summary>
		/// Binds this wrapper to the Java BannerAdManager class once per type. Every call and
		/// callback signature above is resolved against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/ads/mediationtestsuite/utils/BannerAdManager", typeof (BannerAdManager));
	}
}
