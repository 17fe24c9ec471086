/*
 * Exposes the Java CLDResponse class to .NET through JNI, with one read/write property,
 * AdUnitSettings, holding a list of AdUnitResponse objects. Managed reads and writes go out to the
 * Java getter and setter, converting between IList and java.util.List on the way. Calls from Java
 * into a managed subclass that overrides the property come back in through the n_ callbacks. The
 * handler methods create those callbacks' delegates lazily and cache them in static fields, and
 * every path looks up its Java method through the shared _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Ads.Mediationtestsuite.Dataobjects {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='CLDResponse']"
	[global::Android.Runtime.Register ("com/google/android/ads/mediationtestsuite/dataobjects/CLDResponse", DoNotGenerateAcw=true)]
	public partial class CLDResponse : global::Java.Lang.Object {
		static Delegate cb_getAdUnitSettings;
#pragma warning disable 0169
		/// <summary>
		/// The property's Register attributes name this method; the runtime asks it for a delegate
		/// when a managed override must be reachable from Java, and the null check hands back the
		/// same cached delegate every later time.
		/// </summary>
		static Delegate GetGetAdUnitSettingsHandler ()
		{
			if (cb_getAdUnitSettings == null)
				cb_getAdUnitSettings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdUnitSettings);
			return cb_getAdUnitSettings;
		}

		/// <summary>
		/// Runs when Java calls getAdUnitSettings on a managed peer: wraps the receiver without
		/// taking its reference, reads the possibly overridden property and returns the list to
		/// Java as a new local reference.
		/// </summary>
		static IntPtr n_GetAdUnitSettings (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.CLDResponse __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.CLDResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdUnitResponse>.ToLocalJniHandle (__this.AdUnitSettings);
		}
#pragma warning restore 0169

		static Delegate cb_setAdUnitSettings_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetAdUnitSettings_Ljava_util_List_Handler ()
		{
			if (cb_setAdUnitSettings_Ljava_util_List_ == null)
				cb_setAdUnitSettings_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAdUnitSettings_Ljava_util_List_);
			return cb_setAdUnitSettings_Ljava_util_List_;
		}

		/// <summary>
		/// Runs when Java calls setAdUnitSettings: both incoming references stay owned by the Java
		/// frame (DoNotTransfer), so nothing is released here.
		/// </summary>
		static void n_SetAdUnitSettings_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adUnitSettings)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.CLDResponse __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.CLDResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var adUnitSettings = global::Android.Runtime.JavaList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdUnitResponse>.FromJniHandle (native_adUnitSettings, JniHandleOwnership.DoNotTransfer);
			__this.AdUnitSettings = adUnitSettings;
		}
#pragma warning restore 0169

		/// <summary>
		/// Ties this type to its Java class; method lookups are keyed by the "name.signature"
		/// strings below, such as getAdUnitSettings.()Ljava/util/List;.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/ads/mediationtestsuite/dataobjects/CLDResponse", typeof (global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.CLDResponse));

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
			// Both threshold members return values held in _members: the Java class handle here,
			// the bound managed type below.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected CLDResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='CLDResponse']/constructor[@name='CLDResponse' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CLDResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the runtime built this peer for an object Java created
			// first, and making a second Java instance would split the pair.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass create an instance of its own Java type
			// rather than plain CLDResponse.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdUnitResponse> AdUnitSettings {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='CLDResponse']/method[@name='getAdUnitSettings' and count(parameter)=0]"
			[Register ("getAdUnitSettings", "()Ljava/util/List;", "GetGetAdUnitSettingsHandler")]
			get {
				const string __id = "getAdUnitSettings.()Ljava/util/List;";
				// With this as receiver, an instance of a managed subclass gets a non-virtual call
				// to Java's getAdUnitSettings, so an override that calls base does not loop back
				// into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The list wrapper takes over the local reference the Java getter returned.
				return global::Android.Runtime.JavaList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdUnitResponse>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAdUnitSettings", "(Ljava/util/List;)V", "GetSetAdUnitSettings_Ljava_util_List_Handler")]
			set {
				const string __id = "setAdUnitSettings.(Ljava/util/List;)V";
				// Converts the managed list to a Java list reference that must be freed after the
				// call.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdUnitResponse>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Freed in finally so it is released even if the Java setter throws; KeepAlive
					// stops value from being collected before the call returns.
					JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

	}
}
