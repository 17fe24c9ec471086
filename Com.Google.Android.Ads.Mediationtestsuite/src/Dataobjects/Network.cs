/*
 * Wraps a Java Network object that is also Android Parcelable, so it can be written to a Parcel
 * and rebuilt through the static Creator. Managed callers read its buyer id, configs, initializer
 * class, name, SDK list and two presence flags, set its name, and call AddConfig,
 * DetectInstallation, DescribeContents and WriteToParcel. Each member forwards to Java through the
 * shared _members table, with a cached-delegate n_ callback for the opposite direction so Java
 * calls reach managed overrides. Name is the only writable property. Object arguments go to Java
 * as raw handles, with null sent as IntPtr.Zero, and are kept alive until the Java call returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Ads.Mediationtestsuite.Dataobjects {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='Network']"
	[global::Android.Runtime.Register ("com/google/android/ads/mediationtestsuite/dataobjects/Network", DoNotGenerateAcw=true)]
	public class Network : global::Java.Lang.Object, global::Android.OS.IParcelable {
		/// <summary>
		/// Single lookup table for this Java class; the string must match the Java class path or
		/// every field and method lookup fails.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/android/ads/mediationtestsuite/dataobjects/Network", typeof (Network));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='Network']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef gives the local reference from the static-field read to the
				// returned wrapper, so it is not leaked.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Raw JNI class handle resolved through _members; `new` hides the base member of the same
		/// name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:Mark members as static", Justification="Also useful for us to generate instance methods")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:Mark members as static", Justification="Also useful for us to generate instance methods")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:Mark members as static", Justification="Also useful for us to generate instance methods")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists; transfer decides whether this wrapper
		/// owns the incoming reference.
		/// </summary>
		protected Network (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='Network']/constructor[@name='Network' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Network () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a handle is already attached, the Java object exists and must not be created a
			// second time.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The no-argument signature "()V" selects the Java default constructor; GetType()
				// lets a managed subclass construct its own Java type.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs after SetHandle, so the Java instance is already linked to this managed
				// peer when construction completes.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate, null until the runtime first asks for it through
		/// GetGetBuyerNetworkIdHandler.
		/// </summary>
		static Delegate? cb_getBuyerNetworkId;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of BuyerNetworkId; the runtime calls it when binding the
		/// Java getter to n_GetBuyerNetworkId, and later calls reuse the cached delegate.
		/// </summary>
		static Delegate GetGetBuyerNetworkIdHandler ()
		{
			if (cb_getBuyerNetworkId == null)
				cb_getBuyerNetworkId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBuyerNetworkId);
			return cb_getBuyerNetworkId;
		}

		static IntPtr n_GetBuyerNetworkId (IntPtr jnienv, IntPtr native__this)
		{
			// Java-to-managed path: finds the peer without taking ownership of native__this, reads
			// BuyerNetworkId (possibly overridden) and returns it to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Network> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.BuyerNetworkId!);
		}
#pragma warning restore 0169

		/// <summary>
		/// A boxed Java Integer rather than an int, so the Java side can report no value; callers
		/// must handle null.
		/// </summary>
		public unsafe virtual global::Java.Lang.Integer? BuyerNetworkId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='Network']/method[@name='getBuyerNetworkId' and count(parameter)=0]"
			[Register ("getBuyerNetworkId", "()Ljava/lang/Integer;", "GetGetBuyerNetworkIdHandler")]
			get {
				const string __id = "getBuyerNetworkId.()Ljava/lang/Integer;";
				
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned handle as a Java.Lang.Integer and takes over its local
					// reference; a zero handle yields null.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getConfigs;
#pragma warning disable 0169
		static Delegate GetGetConfigsHandler ()
		{
			if (cb_getConfigs == null)
				cb_getConfigs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConfigs);
			return cb_getConfigs;
		}

		/// <summary>
		/// Marshals the managed Configs list into a new local Java list reference for the Java
		/// caller.
		/// </summary>
		static IntPtr n_GetConfigs (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkConfig>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Network> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Configs);
		}
#pragma warning restore 0169

		public unsafe virtual global::System.Collections.Generic.IList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkConfig>? Configs {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='Network']/method[@name='getConfigs' and count(parameter)=0]"
			[Register ("getConfigs", "()Ljava/util/List;", "GetGetConfigsHandler")]
			get {
				const string __id = "getConfigs.()Ljava/util/List;";
				
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the Java list handle into an IList of NetworkConfig wrappers; the
					// wrapper takes ownership of the local reference.
					return global::Android.Runtime.JavaList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkConfig>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getInitializerClass;
#pragma warning disable 0169
		static Delegate GetGetInitializerClassHandler ()
		{
			if (cb_getInitializerClass == null)
				cb_getInitializerClass = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInitializerClass);
			return cb_getInitializerClass;
		}

		static IntPtr n_GetInitializerClass (IntPtr jnienv, IntPtr native__this)
		{
			// Turns the managed InitializerClass string into a new Java string reference for the
			// caller.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Network> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.InitializerClass);
		}
#pragma warning restore 0169

		public unsafe virtual string? InitializerClass {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='Network']/method[@name='getInitializerClass' and count(parameter)=0]"
			[Register ("getInitializerClass", "()Ljava/lang/String;", "GetGetInitializerClassHandler")]
			get {
				const string __id = "getInitializerClass.()Ljava/lang/String;";
				
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString copies the Java string into .NET and releases the local reference;
					// null maps to null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_isManifestPresent;
#pragma warning disable 0169
		static Delegate GetIsManifestPresentHandler ()
		{
			if (cb_isManifestPresent == null)
				cb_isManifestPresent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsManifestPresent);
			return cb_isManifestPresent;
		}

		/// <summary>
		/// Boolean callbacks return the value directly, so no JNI reference is created or released.
		/// </summary>
		static bool n_IsManifestPresent (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Network> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsManifestPresent;
		}
#pragma warning restore 0169

		public unsafe virtual bool IsManifestPresent {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='Network']/method[@name='isManifestPresent' and count(parameter)=0]"
			[Register ("isManifestPresent", "()Z", "GetIsManifestPresentHandler")]
			get {
				const string __id = "isManifestPresent.()Z";
				
				try {
					// Java boolean results come back as a plain bool with no handle to free.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate? cb_isSdkPresent;
#pragma warning disable 0169
		static Delegate GetIsSdkPresentHandler ()
		{
			if (cb_isSdkPresent == null)
				cb_isSdkPresent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSdkPresent);
			return cb_isSdkPresent;
		}

		/// <summary>
		/// Same direct bool return as n_IsManifestPresent, reading IsSdkPresent from the managed
		/// peer.
		/// </summary>
		static bool n_IsSdkPresent (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Network> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsSdkPresent;
		}
#pragma warning restore 0169

		public unsafe virtual bool IsSdkPresent {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='Network']/method[@name='isSdkPresent' and count(parameter)=0]"
			[Register ("isSdkPresent", "()Z", "GetIsSdkPresentHandler")]
			get {
				const string __id = "isSdkPresent.()Z";
				
				try {
					// Calls the Java isSdkPresent method on this instance and returns its boolean
					// result unchanged.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate? cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			// Creates a new Java string from the managed Name for the Java caller.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Network> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Name);
		}
#pragma warning restore 0169

		static Delegate? cb_setName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetName_Ljava_lang_String_Handler ()
		{
			if (cb_setName_Ljava_lang_String_ == null)
				cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetName_Ljava_lang_String_);
			return cb_setName_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calling setName on a managed subclass; the name is read with
		/// DoNotTransfer because the JNI caller still owns that argument reference.
		/// </summary>
		static void n_SetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Network __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Network> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property runs the virtual setter, so a managed override sees
			// the call.
			__this.Name = name;
		}
#pragma warning restore 0169

		/// <summary>
		/// The only writable property here; both accessors go through Java, so the value lives in
		/// the Java object, not in a managed field.
		/// </summary>
		public unsafe virtual string? Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='Network']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='Network']/method[@name='setName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setName", "(Ljava/lang/String;)V", "GetSetName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setName.(Ljava/lang/String;)V";
                // The Java string is created before the try block, so the finally block deletes
                // only a reference that was actually created.
                IntPtr native_value = JNIEnv.NewString (value);
				try {
					// stackalloc holds the single argument on the stack for the duration of the
					// call, with no heap allocation.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the temporary local reference even if the Java call throws, so
					// repeated setter calls do not build up local references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getSdks;
#pragma warning disable 0169
		static Delegate GetGetSdksHandler ()
		{
			if (cb_getSdks == null)
				cb_getSdks = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSdks);
			return cb_getSdks;
		}

		static IntPtr n_GetSdks (IntPtr jnienv, IntPtr native__this)
		{
			// Marshals the managed Sdks list into a new local Java list reference.
			return global::Android.Runtime.JavaList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkSDK>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Network> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Sdks);
		}
#pragma warning restore 0169

		public unsafe virtual global::System.Collections.Generic.IList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkSDK>? Sdks {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='Network']/method[@name='getSdks' and count(parameter)=0]"
			[Register ("getSdks", "()Ljava/util/List;", "GetGetSdksHandler")]
			get {
				const string __id = "getSdks.()Ljava/util/List;";
				
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned Java list as an IList of NetworkSDK, taking over its
					// local reference.
					return global::Android.Runtime.JavaList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkSDK>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_addConfig_Lcom_google_android_ads_mediationtestsuite_dataobjects_NetworkConfig_;
#pragma warning disable 0169
		static Delegate GetAddConfig_Lcom_google_android_ads_mediationtestsuite_dataobjects_NetworkConfig_Handler ()
		{
			if (cb_addConfig_Lcom_google_android_ads_mediationtestsuite_dataobjects_NetworkConfig_ == null)
				cb_addConfig_Lcom_google_android_ads_mediationtestsuite_dataobjects_NetworkConfig_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddConfig_Lcom_google_android_ads_mediationtestsuite_dataobjects_NetworkConfig_);
			return cb_addConfig_Lcom_google_android_ads_mediationtestsuite_dataobjects_NetworkConfig_;
		}

		/// <summary>
		/// Converts both handles to managed objects without taking ownership, then runs the virtual
		/// AddConfig so overrides are reached from Java.
		/// </summary>
		static void n_AddConfig_Lcom_google_android_ads_mediationtestsuite_dataobjects_NetworkConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Network __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Network> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkConfig? config = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkConfig> (native_config, JniHandleOwnership.DoNotTransfer);
			__this.AddConfig (config);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='Network']/method[@name='addConfig' and count(parameter)=1 and parameter[1][@type='com.google.android.ads.mediationtestsuite.dataobjects.NetworkConfig']]"
		[Register ("addConfig", "(Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;)V", "GetAddConfig_Lcom_google_android_ads_mediationtestsuite_dataobjects_NetworkConfig_Handler")]
		public unsafe virtual void AddConfig (global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkConfig? config)
		{
			const string __id = "addConfig.(Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;)V";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null config is sent to Java as IntPtr.Zero; otherwise the wrapper's existing
				// handle is passed, not a new reference.
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the config wrapper reachable until the Java call returns, so its handle
				// cannot be released while Java is still using it.
				GC.KeepAlive (config);
			}
		}

		static Delegate? cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the int from the managed DescribeContents straight to Java; no reference
			// handling is needed.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Network> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DescribeContents ();
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:Mark members as static", Justification="Also useful for us to generate instance methods")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='Network']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public unsafe virtual int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			
			try {
				// Calls the Java describeContents method and returns its int result unchanged.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_detectInstallation;
#pragma warning disable 0169
		static Delegate GetDetectInstallationHandler ()
		{
			if (cb_detectInstallation == null)
				cb_detectInstallation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DetectInstallation);
			return cb_detectInstallation;
		}

		static void n_DetectInstallation (IntPtr jnienv, IntPtr native__this)
		{
			// Void callback with no arguments: only the peer lookup is needed before running the
			// managed DetectInstallation.
			global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Network> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DetectInstallation ();
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:Mark members as static", Justification="Also useful for us to generate instance methods")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='Network']/method[@name='detectInstallation' and count(parameter)=0]"
		[Register ("detectInstallation", "()V", "GetDetectInstallationHandler")]
		public unsafe virtual void DetectInstallation ()
		{
			const string __id = "detectInstallation.()V";
			
			try {
				// Calls the Java detectInstallation method with no arguments; any effect happens
				// on the Java object.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native__out, int native_flags)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Network __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Network> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Parcel? @out = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native__out, JniHandleOwnership.DoNotTransfer);
			// The raw int from Java is cast back to the ParcelableWriteFlags enum; the managed
			// method casts it back to int, so the round trip keeps every bit.
			global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (@out!, flags);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='Network']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public unsafe virtual void WriteToParcel (global::Android.OS.Parcel @out, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The Parcel is passed as its existing handle, with null sent as IntPtr.Zero.
				__args [0] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
				// Flags travel to Java as a plain int, matching the "I" in the method signature.
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Parcel wrapper alive until Java has finished writing into it.
				GC.KeepAlive (@out);
			}
		}
	}
}
