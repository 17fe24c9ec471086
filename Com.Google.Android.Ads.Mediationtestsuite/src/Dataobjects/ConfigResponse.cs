/*
 * Wraps the Java ConfigResponse class for .NET through JNI. It is built from two managed lists,
 * configuration items and networks, which are converted to java.util.List arguments for the Java
 * constructor. It exposes them again as IList properties, plus an IsRegisteredTestDevice flag,
 * each read by invoking the Java getter. Java calls into managed overrides of those getters arrive
 * through the n_ callbacks, whose delegates the handler methods build lazily and cache in static
 * fields. All lookups share the _members table, keyed by method name and JNI signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Ads.Mediationtestsuite.Dataobjects {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='ConfigResponse']"
	[global::Android.Runtime.Register ("com/google/android/ads/mediationtestsuite/dataobjects/ConfigResponse", DoNotGenerateAcw=true)]
	public partial class ConfigResponse : global::Java.Lang.Object {
		/// <summary>
		/// Cached delegate for getConfigurationItems, null until the runtime first asks for it.
		/// </summary>
		static Delegate cb_getConfigurationItems;
#pragma warning disable 0169
		static Delegate GetGetConfigurationItemsHandler ()
		{
			if (cb_getConfigurationItems == null)
				cb_getConfigurationItems = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConfigurationItems);
			return cb_getConfigurationItems;
		}

		/// <summary>
		/// Java-to-managed path: wraps the receiver without owning it, reads the managed list and
		/// returns it to Java as a new java.util.List local reference.
		/// </summary>
		static IntPtr n_GetConfigurationItems (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.ConfigResponse __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.ConfigResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.ConfigurationItem>.ToLocalJniHandle (__this.ConfigurationItems);
		}
#pragma warning restore 0169

		static Delegate cb_isRegisteredTestDevice;
#pragma warning disable 0169
		/// <summary>
		/// The delegate uses the _PP_Z shape because the Java method returns a boolean (Z) rather
		/// than an object reference.
		/// </summary>
		static Delegate GetIsRegisteredTestDeviceHandler ()
		{
			if (cb_isRegisteredTestDevice == null)
				cb_isRegisteredTestDevice = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsRegisteredTestDevice);
			return cb_isRegisteredTestDevice;
		}

		/// <summary>
		/// Returns the managed bool directly; a primitive JNI result needs no reference created or
		/// released.
		/// </summary>
		static bool n_IsRegisteredTestDevice (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.ConfigResponse __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.ConfigResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRegisteredTestDevice;
		}
#pragma warning restore 0169

		static Delegate cb_getNetworks;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy cache as above, for getNetworks.
		/// </summary>
		static Delegate GetGetNetworksHandler ()
		{
			if (cb_getNetworks == null)
				cb_getNetworks = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNetworks);
			return cb_getNetworks;
		}

		static IntPtr n_GetNetworks (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.ConfigResponse __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.ConfigResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Network>.ToLocalJniHandle (__this.Networks);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds the class to its Java name; the constructor and getters look up methods here by
		/// strings such as "getNetworks.()Ljava/util/List;".
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/ads/mediationtestsuite/dataobjects/ConfigResponse", typeof (global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.ConfigResponse));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java ConfigResponse that already exists, with transfer deciding ownership of
		/// javaReference.
		/// </summary>
		protected ConfigResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='ConfigResponse']/constructor[@name='ConfigResponse' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='java.util.List']]"
		[Register (".ctor", "(Ljava/util/List;Ljava/util/List;)V", "")]
		public unsafe ConfigResponse (global::System.Collections.Generic.IList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.ConfigurationItem> configurationItems, global::System.Collections.Generic.IList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Network> networks) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when the runtime already attached this peer to one that
			// Java made.
			if (Handle != IntPtr.Zero)
				return;

			// Each managed list is turned into a Java list local reference before the call; both
			// are freed in finally.
			IntPtr native_configurationItems = global::Android.Runtime.JavaList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.ConfigurationItem>.ToLocalJniHandle (configurationItems);
			IntPtr native_networks = global::Android.Runtime.JavaList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Network>.ToLocalJniHandle (networks);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_configurationItems);
				__args [1] = new JniArgumentValue (native_networks);
				// The signature (Ljava/util/List;Ljava/util/List;)V selects the Java constructor
				// taking the two lists, items first and then networks, matching the argument order
				// above.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Ljava/util/List;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Ljava/util/List;)V", this, __args);
			} finally {
				// Both local list references are released even when construction throws, and the
				// managed lists are kept alive until the Java call has returned.
				JNIEnv.DeleteLocalRef (native_configurationItems);
				JNIEnv.DeleteLocalRef (native_networks);
				global::System.GC.KeepAlive (configurationItems);
				global::System.GC.KeepAlive (networks);
			}
		}

		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.ConfigurationItem> ConfigurationItems {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='ConfigResponse']/method[@name='getConfigurationItems' and count(parameter)=0]"
			[Register ("getConfigurationItems", "()Ljava/util/List;", "GetGetConfigurationItemsHandler")]
			get {
				const string __id = "getConfigurationItems.()Ljava/util/List;";
				// Calls Java getConfigurationItems; from an instance of a managed subclass the
				// call is non-virtual, so an override calling base does not recurse.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned java.util.List as an IList; the wrapper takes over the local
				// reference.
				return global::Android.Runtime.JavaList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.ConfigurationItem>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe bool IsRegisteredTestDevice {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='ConfigResponse']/method[@name='isRegisteredTestDevice' and count(parameter)=0]"
			[Register ("isRegisteredTestDevice", "()Z", "GetIsRegisteredTestDeviceHandler")]
			get {
				const string __id = "isRegisteredTestDevice.()Z";
				// Reads the Java boolean result straight into a bool; no reference comes back, so
				// nothing needs releasing.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Network> Networks {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='ConfigResponse']/method[@name='getNetworks' and count(parameter)=0]"
			[Register ("getNetworks", "()Ljava/util/List;", "GetGetNetworksHandler")]
			get {
				const string __id = "getNetworks.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same as ConfigurationItems but for the networks list, with Network as the
				// element type.
				return global::Android.Runtime.JavaList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Network>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
