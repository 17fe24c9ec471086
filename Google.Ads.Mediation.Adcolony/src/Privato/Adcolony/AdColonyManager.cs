/*
 * Exposes a Java AdColony helper class to .NET through JNI, so managed code can configure
 * AdColony, read ad options and zone IDs, and receive initialization callbacks. Calls that start
 * in .NET pack their arguments into JNI handles and call the Java virtual method through the
 * shared `_members` lookup table. Calls that start in Java and reach a managed override go the
 * other way: they enter a static `n_` method, reached through a cached delegate, which wraps the
 * raw handles and calls the virtual managed method. The nested types carry the listener in both
 * directions. The invoker wraps a Java listener for .NET callers, and the implementor presents
 * .NET event handlers to Java as a listener.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Privato.Adcolony {
	/// <summary>
	/// Maps this type to its Java class name. `DoNotGenerateAcw=true` tells the Android build not
	/// to emit a Java callable wrapper for this type itself, because the Java class already exists.
	/// </summary>
	[Android.Runtime.RegisterAttribute ("com/privato/adcolony/AdColonyManager", DoNotGenerateAcw=true)]
	public class AdColonyManager : Java.Lang.Object {
		/// <summary>
		/// One static table per class resolves the Java class and caches method lookups. Each call
		/// below finds its Java method by a "name.signature" string key, so these keys must match
		/// the Java declarations exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/privato/adcolony/AdColonyManager", typeof (AdColonyManager));

		/// <summary>
		/// `new` hides the base member of the same name; it returns the JNI handle of the Java
		/// class resolved by `_members`.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the runtime this class's member table, so calls made on subclass instances
			// still resolve against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The threshold class and type let the runtime tell an instance of this bound type
			// from an instance of a managed subclass. It uses this to decide whether a virtual
			// call goes straight to the Java implementation or dispatches so that managed
			// overrides can run.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Matches the managed type registered with `_members`, which is this class.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. `transfer`
		/// says whether the wrapper takes ownership of the reference it is given.
		/// </summary>
		protected AdColonyManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Maps to the Java no-argument constructor with signature "()V".
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe AdColonyManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the runtime is activating a managed peer for a Java
			// object that already exists. In that case a second Java instance must not be created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type, not this class, means a managed subclass gets its own Java
			// callable wrapper instance rather than the plain Java class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The handle is attached before the Java constructor finishes. That way the managed
			// peer is already registered if constructor code in Java calls back into managed
			// overrides.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Java enters here when `configureAdColony` is called on an object whose managed peer
		/// overrides the five-argument overload. Each handle is wrapped with `DoNotTransfer`,
		/// because the local references belong to the JNI caller. The Java string is copied into a
		/// .NET string, and the ArrayList is wrapped as an `IList&lt;string&gt;`.
		/// </summary>
		static void n_ConfigureAdColony_Landroid_content_Context_Lcom_adcolony_sdk_AdColonyAppOptions_Ljava_lang_String_Ljava_util_ArrayList_Lcom_privato_adcolony_AdColonyManager_InitializationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_options, IntPtr native_appID, IntPtr native_zones, IntPtr native_listener)
		{
			global::Com.Privato.Adcolony.AdColonyManager __this = global::Java.Lang.Object.GetObject<global::Com.Privato.Adcolony.AdColonyManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Com.Adcolony.Sdk.AdColonyAppOptions? options = global::Java.Lang.Object.GetObject<global::Com.Adcolony.Sdk.AdColonyAppOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			string appID = JNIEnv.GetString (native_appID, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<string>? zones = global::Android.Runtime.JavaList<string>.FromJniHandle (native_zones, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Privato.Adcolony.AdColonyManager.IInitializationListener? listener = global::Java.Lang.Object.GetObject<global::Com.Privato.Adcolony.AdColonyManager.IInitializationListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// This virtual call reaches the managed override; the base implementation would call
			// back into Java.
			__this.ConfigureAdColony (context!, options!, appID, zones!, listener!);
		}


		/// <summary>
		/// Calls the static Java `getInstance` and wraps the returned local reference, taking
		/// ownership of it.
		/// </summary>
		public static unsafe global::Com.Privato.Adcolony.AdColonyManager? Instance {
			[global::Android.Runtime.Register ("getInstance", "()Lcom/privato/adcolony/AdColonyManager;", "")] get {
				return global::Java.Lang.Object.GetObject<Com.Privato.Adcolony.AdColonyManager>(_members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcom/privato/adcolony/AdColonyManager;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the marshalling delegate for the five-argument callback. It is created on first
		/// request and reused afterwards.
		/// </summary>
		static Delegate? cb_configureAdColony_Landroid_content_Context_Lcom_adcolony_sdk_AdColonyAppOptions_Ljava_lang_String_Ljava_util_ArrayList_Lcom_privato_adcolony_AdColonyManager_InitializationListener_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given in the connector string of the
		/// `Register` attribute on `ConfigureAdColony`. It calls it when registering native methods
		/// for a managed subclass that overrides the method.
		/// </summary>
		static Delegate GetConfigureAdColony_Landroid_content_Context_Lcom_adcolony_sdk_AdColonyAppOptions_Ljava_lang_String_Ljava_util_ArrayList_Lcom_privato_adcolony_AdColonyManager_InitializationListener_Handler ()
		{
			if (cb_configureAdColony_Landroid_content_Context_Lcom_adcolony_sdk_AdColonyAppOptions_Ljava_lang_String_Ljava_util_ArrayList_Lcom_privato_adcolony_AdColonyManager_InitializationListener_ == null)
				cb_configureAdColony_Landroid_content_Context_Lcom_adcolony_sdk_AdColonyAppOptions_Ljava_lang_String_Ljava_util_ArrayList_Lcom_privato_adcolony_AdColonyManager_InitializationListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_V) n_ConfigureAdColony_Landroid_content_Context_Lcom_adcolony_sdk_AdColonyAppOptions_Ljava_lang_String_Ljava_util_ArrayList_Lcom_privato_adcolony_AdColonyManager_InitializationListener_);
			return cb_configureAdColony_Landroid_content_Context_Lcom_adcolony_sdk_AdColonyAppOptions_Ljava_lang_String_Ljava_util_ArrayList_Lcom_privato_adcolony_AdColonyManager_InitializationListener_;
		}

		/// <summary>
		/// <para>Configures AdColony for a maximum of one (1) app ID.</para>
		/// </summary>
		/// <java-name>
		/// configureAdColony
		/// </java-name>
		[Register ("configureAdColony", "(Landroid/content/Context;Lcom/adcolony/sdk/AdColonyAppOptions;Ljava/lang/String;Ljava/util/ArrayList;Lcom/privato/adcolony/AdColonyManager$InitializationListener;)V", "GetConfigureAdColony_Landroid_content_Context_Lcom_adcolony_sdk_AdColonyAppOptions_Ljava_lang_String_Ljava_util_ArrayList_Lcom_privato_adcolony_AdColonyManager_InitializationListener_Handler")]
		public virtual unsafe void ConfigureAdColony (global::Android.Content.Context? context, global::Com.Adcolony.Sdk.AdColonyAppOptions? options, string appID, global::System.Collections.Generic.IList<string>? zones, global::Com.Privato.Adcolony.AdColonyManager.IInitializationListener? listener)
		{
			// Creates two new local references that this method owns: a Java string for `appID`
			// and a Java list for `zones`. Both must be released in the finally block.
			IntPtr native_appID = JNIEnv.NewString (appID);
			IntPtr native_zones = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (zones);
			try {
				// There is one slot per JNI parameter, in signature order. A null wrapper becomes
				// `IntPtr.Zero`, so Java receives null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				__args [2] = new JniArgumentValue (native_appID);
				__args [3] = new JniArgumentValue (native_zones);
				__args [4] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// A virtual call, so a Java subclass override of `configureAdColony` runs if there
				// is one.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("configureAdColony.(Landroid/content/Context;Lcom/adcolony/sdk/AdColonyAppOptions;Ljava/lang/String;Ljava/util/ArrayList;Lcom/privato/adcolony/AdColonyManager$InitializationListener;)V", this, __args);
			} finally {
				// Only the references this method created are deleted here. The wrapper handles
				// for context, options and listener are borrowed and stay owned by their wrappers.
				JNIEnv.DeleteLocalRef (native_appID);
				JNIEnv.DeleteLocalRef (native_zones);
				// Keeps the managed wrappers reachable until the JNI call has returned. Otherwise
				// the GC could finalize them and release their Java objects while Java is still
				// using the raw handles.
				GC.KeepAlive (context);
				GC.KeepAlive (options);
				GC.KeepAlive (zones);
				GC.KeepAlive (listener);
			}
		}


		/// <summary>
		/// Caches the delegate for the two-argument `configureAdColony` callback that Java routes
		/// to managed overrides.
		/// </summary>
		static Delegate? cb_configureAdColony_Lcom_google_android_gms_ads_mediation_MediationRewardedAdConfiguration_Lcom_privato_adcolony_AdColonyManager_InitializationListener_;
#pragma warning disable 0169
		static Delegate GetConfigureAdColony_Lcom_google_android_gms_ads_mediation_MediationRewardedAdConfiguration_Lcom_privato_adcolony_AdColonyManager_InitializationListener_Handler ()
		{
			if (cb_configureAdColony_Lcom_google_android_gms_ads_mediation_MediationRewardedAdConfiguration_Lcom_privato_adcolony_AdColonyManager_InitializationListener_ == null)
				cb_configureAdColony_Lcom_google_android_gms_ads_mediation_MediationRewardedAdConfiguration_Lcom_privato_adcolony_AdColonyManager_InitializationListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ConfigureAdColony_Lcom_google_android_gms_ads_mediation_MediationRewardedAdConfiguration_Lcom_privato_adcolony_AdColonyManager_InitializationListener_);
			return cb_configureAdColony_Lcom_google_android_gms_ads_mediation_MediationRewardedAdConfiguration_Lcom_privato_adcolony_AdColonyManager_InitializationListener_;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides the two-argument overload. Both
		/// handles are borrowed from the caller, so they are wrapped without taking ownership.
		/// </summary>
		static void n_ConfigureAdColony_Lcom_google_android_gms_ads_mediation_MediationRewardedAdConfiguration_Lcom_privato_adcolony_AdColonyManager_InitializationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adConfiguration, IntPtr native_listener)
		{
			global::Com.Privato.Adcolony.AdColonyManager __this = global::Java.Lang.Object.GetObject<global::Com.Privato.Adcolony.AdColonyManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Gms.Ads.Mediation.MediationRewardedAdConfiguration? adConfiguration = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Mediation.MediationRewardedAdConfiguration> (native_adConfiguration, JniHandleOwnership.DoNotTransfer);
			global::Com.Privato.Adcolony.AdColonyManager.IInitializationListener? listener = global::Java.Lang.Object.GetObject<global::Com.Privato.Adcolony.AdColonyManager.IInitializationListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.ConfigureAdColony (adConfiguration!, listener!);
		}


		/// <summary>
		/// <para>Configures AdColony with information obtained from AdMob ad configuration.</para>
		/// </summary>
		/// <java-name>
		/// configureAdColony
		/// </java-name>
		[Register ("configureAdColony", "(Lcom/google/android/gms/ads/mediation/MediationRewardedAdConfiguration;Lcom/privato/adcolony/AdColonyManager$InitializationListener;)V", "GetConfigureAdColony_Lcom_google_android_gms_ads_mediation_MediationRewardedAdConfiguration_Lcom_privato_adcolony_AdColonyManager_InitializationListener_Handler")]
		public virtual unsafe void ConfigureAdColony (global::Android.Gms.Ads.Mediation.MediationRewardedAdConfiguration? adConfiguration, global::Com.Privato.Adcolony.AdColonyManager.IInitializationListener? listener)
		{
			// Nothing new is allocated here, so the finally block only keeps the wrappers alive
			// across the call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((adConfiguration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adConfiguration).Handle);
				__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// This overload passes the AdMob rewarded ad configuration and leaves it to the
				// Java side to derive the AdColony settings from it.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("configureAdColony.(Lcom/google/android/gms/ads/mediation/MediationRewardedAdConfiguration;Lcom/privato/adcolony/AdColonyManager$InitializationListener;)V", this, __args);
			} finally {
				GC.KeepAlive (adConfiguration);
				GC.KeepAlive (listener);
			}
		}


		/// <summary>
		/// Caches the delegate for the `getAdOptionsFromAdConfig` callback.
		/// </summary>
		static Delegate? cb_getAdOptionsFromAdConfig_Lcom_google_android_gms_ads_mediation_MediationAdConfiguration_;
#pragma warning disable 0169
		static Delegate GetGetAdOptionsFromAdConfig_Lcom_google_android_gms_ads_mediation_MediationAdConfiguration_Handler ()
		{
			if (cb_getAdOptionsFromAdConfig_Lcom_google_android_gms_ads_mediation_MediationAdConfiguration_ == null)
				cb_getAdOptionsFromAdConfig_Lcom_google_android_gms_ads_mediation_MediationAdConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetAdOptionsFromAdConfig_Lcom_google_android_gms_ads_mediation_MediationAdConfiguration_);
			return cb_getAdOptionsFromAdConfig_Lcom_google_android_gms_ads_mediation_MediationAdConfiguration_;
		}

		/// <summary>
		/// The managed override's result is turned into a new local reference and returned to Java.
		/// JNI frees the local references a native method creates once that method returns.
		/// </summary>
		static IntPtr n_GetAdOptionsFromAdConfig_Lcom_google_android_gms_ads_mediation_MediationAdConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adConfiguration)
		{
			global::Com.Privato.Adcolony.AdColonyManager __this = global::Java.Lang.Object.GetObject<global::Com.Privato.Adcolony.AdColonyManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Gms.Ads.Mediation.MediationAdConfiguration? adConfiguration = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Mediation.MediationAdConfiguration> (native_adConfiguration, JniHandleOwnership.DoNotTransfer);
			global::Com.Adcolony.Sdk.AdColonyAdOptions __ret = __this.GetAdOptionsFromAdConfig (adConfiguration!);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}


		/// <summary>
		/// <para>Helper to retrieve AdColony ad options from an AdMob ad configuration.</para>
		/// </summary>
		/// <java-name>
		/// getAdOptionsFromAdConfig
		/// </java-name>
		[Register ("getAdOptionsFromAdConfig", "(Lcom/google/android/gms/ads/mediation/MediationAdConfiguration;)Lcom/adcolony/sdk/AdColonyAdOptions;", "GetGetAdOptionsFromAdConfig_Lcom_google_android_gms_ads_mediation_MediationAdConfiguration_Handler")]
		public virtual unsafe global::Com.Adcolony.Sdk.AdColonyAdOptions? GetAdOptionsFromAdConfig (global::Android.Gms.Ads.Mediation.MediationAdConfiguration? adConfiguration)
		{
			// The returned object is wrapped with `TransferLocalRef`, so the wrapper owns the
			// local reference and releases it. A null return from Java yields null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((adConfiguration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adConfiguration).Handle);
				// Takes the general `MediationAdConfiguration`, so any AdMob ad format's
				// configuration can be passed, not only rewarded.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAdOptionsFromAdConfig.(Lcom/google/android/gms/ads/mediation/MediationAdConfiguration;)Lcom/adcolony/sdk/AdColonyAdOptions;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Adcolony.Sdk.AdColonyAdOptions>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (adConfiguration);
			}
		}


		/// <summary>
		/// Caches the delegate for the `getAdOptionsFromExtras` callback.
		/// </summary>
		static Delegate? cb_getAdOptionsFromExtras_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetGetAdOptionsFromExtras_Landroid_os_Bundle_Handler ()
		{
			if (cb_getAdOptionsFromExtras_Landroid_os_Bundle_ == null)
				cb_getAdOptionsFromExtras_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetAdOptionsFromExtras_Landroid_os_Bundle_);
			return cb_getAdOptionsFromExtras_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Same pattern as the ad-config helper: borrow the Bundle handle, call the override, and
		/// return a fresh local reference to the resulting options.
		/// </summary>
		static IntPtr n_GetAdOptionsFromExtras_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_networkExtras)
		{
			global::Com.Privato.Adcolony.AdColonyManager __this = global::Java.Lang.Object.GetObject<global::Com.Privato.Adcolony.AdColonyManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Bundle? networkExtras = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_networkExtras, JniHandleOwnership.DoNotTransfer);
			global::Com.Adcolony.Sdk.AdColonyAdOptions __ret = __this.GetAdOptionsFromExtras (networkExtras!);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}


		/// <summary>
		/// <para>Helper to retrieve AdColony ad options from network extras.</para>
		/// </summary>
		/// <java-name>
		/// getAdOptionsFromExtras
		/// </java-name>
		[Register ("getAdOptionsFromExtras", "(Landroid/os/Bundle;)Lcom/adcolony/sdk/AdColonyAdOptions;", "GetGetAdOptionsFromExtras_Landroid_os_Bundle_Handler")]
		public virtual unsafe global::Com.Adcolony.Sdk.AdColonyAdOptions? GetAdOptionsFromExtras (global::Android.OS.Bundle? networkExtras)
		{
			// The Bundle is only borrowed, so keeping its wrapper alive is the only cleanup
			// needed.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((networkExtras == null) ? IntPtr.Zero : ((global::Java.Lang.Object) networkExtras).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAdOptionsFromExtras.(Landroid/os/Bundle;)Lcom/adcolony/sdk/AdColonyAdOptions;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Adcolony.Sdk.AdColonyAdOptions>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (networkExtras);
			}
		}


		/// <summary>
		/// Caches the delegate for the `getZoneFromRequest` callback, whose signature takes two
		/// objects and returns an object.
		/// </summary>
		static Delegate? cb_getZoneFromRequest_Ljava_util_ArrayList_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetGetZoneFromRequest_Ljava_util_ArrayList_Landroid_os_Bundle_Handler ()
		{
			if (cb_getZoneFromRequest_Ljava_util_ArrayList_Landroid_os_Bundle_ == null)
				cb_getZoneFromRequest_Ljava_util_ArrayList_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetZoneFromRequest_Ljava_util_ArrayList_Landroid_os_Bundle_);
			return cb_getZoneFromRequest_Ljava_util_ArrayList_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Wraps the server zone list and the request Bundle from Java, calls the override, and
		/// converts the returned .NET string into a new Java string reference for the caller.
		/// </summary>
		static IntPtr n_GetZoneFromRequest_Ljava_util_ArrayList_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serverListOfZones, IntPtr native_adRequestParams)
		{
			global::Com.Privato.Adcolony.AdColonyManager __this = global::Java.Lang.Object.GetObject<global::Com.Privato.Adcolony.AdColonyManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<string>? serverListOfZones = global::Android.Runtime.JavaList<string>.FromJniHandle (native_serverListOfZones, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Bundle? adRequestParams = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_adRequestParams, JniHandleOwnership.DoNotTransfer);
			string __ret = __this.GetZoneFromRequest (serverListOfZones!, adRequestParams!);
			return JNIEnv.NewString (__ret);
		}


		/// <summary>
		/// <para>Helper to retrieve zone ID from AdMob ad request params.</para>
		/// </summary>
		/// <java-name>
		/// getZoneFromRequest
		/// </java-name>
		[Register ("getZoneFromRequest", "(Ljava/util/ArrayList;Landroid/os/Bundle;)Ljava/lang/String;", "GetGetZoneFromRequest_Ljava_util_ArrayList_Landroid_os_Bundle_Handler")]
		public virtual unsafe string? GetZoneFromRequest (global::System.Collections.Generic.IList<string>? serverListOfZones, global::Android.OS.Bundle? adRequestParams)
		{
			// The managed list is turned into a new local Java list reference, which the finally
			// block deletes.
			IntPtr native_serverListOfZones = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (serverListOfZones);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_serverListOfZones);
				__args [1] = new JniArgumentValue ((adRequestParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adRequestParams).Handle);
				// Java selects a zone ID from the server's zone list using the request parameters.
				// The managed side only marshals the arguments and the result.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getZoneFromRequest.(Ljava/util/ArrayList;Landroid/os/Bundle;)Ljava/lang/String;", this, __args);
				// `GetString` with `TransferLocalRef` copies the Java string into a .NET string
				// and deletes the local reference. A null Java result yields null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_serverListOfZones);
				GC.KeepAlive (serverListOfZones);
				GC.KeepAlive (adRequestParams);
			}
		}


		/// <summary>
		/// Caches the delegate for the `parseZoneList` callback.
		/// </summary>
		static Delegate? cb_parseZoneList_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetParseZoneList_Landroid_os_Bundle_Handler ()
		{
			if (cb_parseZoneList_Landroid_os_Bundle_ == null)
				cb_parseZoneList_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ParseZoneList_Landroid_os_Bundle_);
			return cb_parseZoneList_Landroid_os_Bundle_;
		}

		/// <summary>
		/// The managed override's `IList&lt;string&gt;` is converted into a Java list local
		/// reference, so that Java receives an ArrayList as its signature requires.
		/// </summary>
		static IntPtr n_ParseZoneList_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serverParams)
		{
			global::Com.Privato.Adcolony.AdColonyManager __this = global::Java.Lang.Object.GetObject<global::Com.Privato.Adcolony.AdColonyManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Bundle? serverParams = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_serverParams, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> __ret = __this.ParseZoneList (serverParams!);
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__ret);
		}


		/// <summary>
		/// <para>Helper to parse a list of zone IDs from AdMob Network Extras.</para>
		/// </summary>
		/// <java-name>
		/// parseZoneList
		/// </java-name>
		[Register ("parseZoneList", "(Landroid/os/Bundle;)Ljava/util/ArrayList;", "GetParseZoneList_Landroid_os_Bundle_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<string>? ParseZoneList (global::Android.OS.Bundle? serverParams)
		{
			// Java reads the zone IDs out of the server parameter Bundle and returns them as an
			// ArrayList.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((serverParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serverParams).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("parseZoneList.(Landroid/os/Bundle;)Ljava/util/ArrayList;", this, __args);
				// The returned ArrayList is wrapped as `IList<string>` and its local reference is
				// owned by the wrapper. Reads through it go to the Java list.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (serverParams);
			}
		}

		/// <summary>
		/// Wraps a Java object that implements the listener interface but has no managed peer. The
		/// interface's `Register` attribute names this type as the one to build for such objects.
		/// </summary>
		[Register ("com/privato/adcolony/AdColonyManager$InitializationListener", DoNotGenerateAcw=true)]
		internal class IInitializationListenerInvoker : global::Java.Lang.Object, IInitializationListener {

			/// <summary>
			/// This is the handle of the listener interface class itself. `Validate` uses it to
			/// check instances.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Unlike the outer class, this returns the concrete runtime class of the wrapped
				// object, not the interface.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// A global reference to the wrapped object's concrete class. It is owned by this
			/// invoker and released in `Dispose`.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the existing managed peer for the handle if there is one; otherwise an
			/// invoker is built.
			/// </summary>
			public static IInitializationListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IInitializationListener> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base-constructor argument, before any handle is stored. A handle
			/// whose object does not implement the listener interface throws `InvalidCastException`
			/// naming both types.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (String.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.privato.adcolony.AdColonyManager.InitializationListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference once, then zeroes it, so a repeated `Dispose`
			/// does not delete it twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// `GetObjectClass` returns a local reference, which would become invalid when the
			/// current JNI frame ends. It is promoted to a global reference that lasts as long as
			/// the invoker, and the local one is freed at once.
			/// </summary>
			public IInitializationListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Caches the delegate used when Java calls `onInitializeFailed` on a managed
			/// implementation of the listener.
			/// </summary>
			static Delegate? cb_onInitializeFailed_Lcom_google_android_gms_ads_AdError_;
#pragma warning disable 0169
			static Delegate GetOnInitializeFailed_Lcom_google_android_gms_ads_AdError_Handler ()
			{
				if (cb_onInitializeFailed_Lcom_google_android_gms_ads_AdError_ == null)
					cb_onInitializeFailed_Lcom_google_android_gms_ads_AdError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnInitializeFailed_Lcom_google_android_gms_ads_AdError_);
				return cb_onInitializeFailed_Lcom_google_android_gms_ads_AdError_;
			}
#pragma warning restore 0169

			/// <summary>
			/// Recovers the managed listener for the Java object and forwards the `AdError`
			/// wrapper, borrowing the handle.
			/// </summary>
			static void n_OnInitializeFailed_Lcom_google_android_gms_ads_AdError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Privato.Adcolony.AdColonyManager.IInitializationListener __this = global::Java.Lang.Object.GetObject<global::Com.Privato.Adcolony.AdColonyManager.IInitializationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Android.Gms.Ads.AdError? p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.AdError> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnInitializeFailed (p0!);
			}

			/// <summary>
			/// The method ID is looked up on the first call and then reused. It stays zero until
			/// then.
			/// </summary>
			IntPtr id_onInitializeFailed_Lcom_google_android_gms_ads_AdError_;

			/// <summary>
			/// Caches the delegate for the no-argument `onInitializeSuccess` callback.
			/// </summary>
			static Delegate? cb_onInitializeSuccess;
#pragma warning disable 0169
			static Delegate GetOnInitializeSuccessHandler ()
			{
				if (cb_onInitializeSuccess == null)
					cb_onInitializeSuccess = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnInitializeSuccess);
				return cb_onInitializeSuccess;
			}
#pragma warning restore 0169

			/// <summary>
			/// No arguments to convert; it only resolves the managed listener and forwards the
			/// call.
			/// </summary>
			static void n_OnInitializeSuccess (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Privato.Adcolony.AdColonyManager.IInitializationListener __this = global::Java.Lang.Object.GetObject<global::Com.Privato.Adcolony.AdColonyManager.IInitializationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnInitializeSuccess ();
			}

			/// <summary>
			/// Same lazy pattern as the failure method ID: looked up on first use against
			/// `class_ref`.
			/// </summary>
			IntPtr id_onInitializeSuccess;

			/// <summary>
			/// Calls the Java listener directly. The method ID is resolved against the object's
			/// concrete class, and a null error is passed as a Java null.
			/// </summary>
			public unsafe void OnInitializeFailed (global::Android.Gms.Ads.AdError? p0)
			{
				if (id_onInitializeFailed_Lcom_google_android_gms_ads_AdError_ == IntPtr.Zero)
					id_onInitializeFailed_Lcom_google_android_gms_ads_AdError_ = JNIEnv.GetMethodID (class_ref, "onInitializeFailed", "(Lcom/google/android/gms/ads/AdError;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onInitializeFailed_Lcom_google_android_gms_ads_AdError_, __args);
			}

			/// <summary>
			/// Signature "()V", so `CallVoidMethod` needs no argument array.
			/// </summary>
			public void OnInitializeSuccess ()
			{
				if (id_onInitializeSuccess == IntPtr.Zero)
					id_onInitializeSuccess = JNIEnv.GetMethodID (class_ref, "onInitializeSuccess", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onInitializeSuccess);
			}

			/// <summary>
			/// The member table for the listener interface. `java_class_ref` reads its class
			/// handle.
			/// </summary>
			private static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/privato/adcolony/AdColonyManager$InitializationListener", typeof (IInitializationListenerInvoker));
		}

		/// <summary>
		/// Carries the failure's `AdError` to handlers subscribed on the implementor.
		/// </summary>
		public class InitializeFailedEventArgs : global::System.EventArgs {

			public InitializeFailedEventArgs (global::Android.Gms.Ads.AdError p0)
			{
				this.p0 = p0;
			}

			global::Android.Gms.Ads.AdError p0;
			public global::Android.Gms.Ads.AdError P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// A Java object created by the runtime that forwards listener calls to .NET delegates. It
		/// lets managed event handlers stand in wherever a Java listener is required.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/privato/adcolony/AdColonyManager_InitializationListenerImplementor")]
		internal sealed class IInitializationListenerImplementor : global::Java.Lang.Object, IInitializationListener {
			object? sender;

			/// <summary>
			/// Creates the backing Java instance of the registered mono class through its "()V"
			/// constructor and takes ownership of the local reference.
			/// </summary>
			public IInitializationListenerImplementor (object? sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/privato/adcolony/AdColonyManager_InitializationListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				// Stored so that handlers receive it as the event sender; it may be null.
				this.sender = sender;
			}

			public EventHandler<InitializeFailedEventArgs>? OnInitializeFailedHandler;
			public void OnInitializeFailed (global::Android.Gms.Ads.AdError? p0)
			{
				// The handler is copied to a local before the null check, so an unsubscribe
				// between the check and the call cannot leave a null delegate to invoke.
				var __h = OnInitializeFailedHandler;
				if (__h != null)
					__h (sender, new InitializeFailedEventArgs (p0!));
			}

			public EventHandler? OnInitializeSuccessHandler;
			public void OnInitializeSuccess ()
			{
				// With no subscribers the success notification is dropped silently.
				var __h = OnInitializeSuccessHandler;
				if (__h != null)
					__h (sender, new global::System.EventArgs ());
			}

			/// <summary>
			/// True only when neither handler has any subscriber, that is, when the implementor
			/// would forward nothing.
			/// </summary>
			internal static bool __IsEmpty (IInitializationListenerImplementor value)
			{
				return value.OnInitializeFailedHandler == null && value.OnInitializeSuccessHandler == null;
			}
		}

		/// <summary>
		/// Binds the interface to its Java name. The third argument names the invoker type the
		/// runtime builds to wrap Java objects of this interface.
		/// </summary>
		[global::Android.Runtime.Register ("com/privato/adcolony/AdColonyManager$InitializationListener", "", "Com.Privato.Adcolony.AdColonyManager/IInitializationListenerInvoker")]
		public interface IInitializationListener : IJavaObject {

			/// <summary>
			/// The connector names the handler method and the type and assembly that declare it.
			/// This is how managed implementations get their native callbacks registered.
			/// </summary>
			[global::Android.Runtime.Register ("onInitializeFailed", "(Lcom/google/android/gms/ads/AdError;)V", "GetOnInitializeFailed_Lcom_google_android_gms_ads_AdError_Handler:Com.Privato.Adcolony.AdColonyManager/IInitializationListenerInvoker, AdColonyAdapter")]
			void OnInitializeFailed (global::Android.Gms.Ads.AdError? p0);

			/// <summary>
			/// Registered with signature "()V"; its handler is `GetOnInitializeSuccessHandler` on
			/// the invoker.
			/// </summary>
			[global::Android.Runtime.Register ("onInitializeSuccess", "()V", "GetOnInitializeSuccessHandler:Com.Privato.Adcolony.AdColonyManager/IInitializationListenerInvoker, AdColonyAdapter")]
			void OnInitializeSuccess ();
		}
	}
}
