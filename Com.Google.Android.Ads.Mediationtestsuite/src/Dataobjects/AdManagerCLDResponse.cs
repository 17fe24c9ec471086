/*
 * Wraps a Java response object with six read-only values: ad unit settings, app ID, initializer
 * settings, status, version and yield groups. Each getter calls its Java counterpart on every read
 * and converts the result by kind: lists through JavaList, strings through JNIEnv.GetString, and
 * objects through GetObject. A matching static handler pair converts in the other direction when
 * Java reads a C# override. None of the getters caches a value, so two reads may differ if the
 * Java object changes in between.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Ads.Mediationtestsuite.Dataobjects
{
	[global::Android.Runtime.Register ("com/google/android/ads/mediationtestsuite/dataobjects/AdManagerCLDResponse", DoNotGenerateAcw=true)]
	public class AdManagerCLDResponse : global::Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/ads/mediationtestsuite/dataobjects/AdManagerCLDResponse", typeof (AdManagerCLDResponse));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AdManagerCLDResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdManagerCLDResponse']/constructor[@name='AdManagerCLDResponse' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AdManagerCLDResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As in the other no-argument constructors, this returns early if a Java instance is
			// already attached to the peer, so only one Java object backs it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creates the Java object for the runtime type, takes ownership of its reference, and
			// only then runs the Java constructor on it; that order is required.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Wraps the java.util.List from getAdUnitSettings as an IList of AdUnitResponse. The list
		/// handle is fetched anew on each read.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdUnitResponse> AdUnitSettings {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdManagerCLDResponse']/method[@name='getAdUnitSettings' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAdUnitSettings", "()Ljava/util/List;", "GetGetAdUnitSettingsHandler")]
			get {
				return global::Android.Runtime.JavaList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdUnitResponse>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAdUnitSettings.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getAdUnitSettings;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for the Java-to-C# path of AdUnitSettings on first use and keeps it
		/// in cb_getAdUnitSettings.
		/// </summary>
		static Delegate GetGetAdUnitSettingsHandler ()
		{
			if (cb_getAdUnitSettings == null)
				cb_getAdUnitSettings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdUnitSettings);
			return cb_getAdUnitSettings;
		}

		/// <summary>
		/// Resolves the Java receiver without taking its reference, reads the C# override, and
		/// returns the list to Java as a local java.util.List handle.
		/// </summary>
		static IntPtr n_GetAdUnitSettings (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdManagerCLDResponse __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdManagerCLDResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdUnitResponse>.ToLocalJniHandle (__this.AdUnitSettings);
		}
#pragma warning restore 0169

		/// <summary>
		/// Converts the Java string from getAppId into a C# string and frees the local reference in
		/// the same step.
		/// </summary>
		public virtual unsafe string AppId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdManagerCLDResponse']/method[@name='getAppId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAppId", "()Ljava/lang/String;", "GetGetAppIdHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAppId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getAppId;
#pragma warning disable 0169
		static Delegate GetGetAppIdHandler ()
		{
			if (cb_getAppId == null)
				cb_getAppId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppId);
			return cb_getAppId;
		}

		/// <summary>
		/// Passes the C# override's AppId back to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetAppId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdManagerCLDResponse __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdManagerCLDResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AppId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the nested AdManagerInitializationSettings as a managed peer built from the
		/// handle returned by getInitializerSettings, taking over its local reference.
		/// </summary>
		public virtual unsafe global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdManagerInitializationSettings InitializerSettings {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdManagerCLDResponse']/method[@name='getInitializerSettings' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getInitializerSettings", "()Lcom/google/android/ads/mediationtestsuite/dataobjects/AdManagerInitializationSettings;", "GetGetInitializerSettingsHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdManagerInitializationSettings> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getInitializerSettings.()Lcom/google/android/ads/mediationtestsuite/dataobjects/AdManagerInitializationSettings;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getInitializerSettings;
#pragma warning disable 0169
		static Delegate GetGetInitializerSettingsHandler ()
		{
			if (cb_getInitializerSettings == null)
				cb_getInitializerSettings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInitializerSettings);
			return cb_getInitializerSettings;
		}

		/// <summary>
		/// Hands the override's settings object back to Java as a fresh local reference.
		/// </summary>
		static IntPtr n_GetInitializerSettings (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdManagerCLDResponse __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdManagerCLDResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.InitializerSettings);
		}
#pragma warning restore 0169

		/// <summary>
		/// Typed as the boxed java.lang.Integer rather than int, so the number is read through the
		/// Integer wrapper, and a Java side that returns null has no numeric default forced on it.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer Status {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdManagerCLDResponse']/method[@name='getStatus' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getStatus", "()Ljava/lang/Integer;", "GetGetStatusHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getStatus.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getStatus;
#pragma warning disable 0169
		static Delegate GetGetStatusHandler ()
		{
			if (cb_getStatus == null)
				cb_getStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStatus);
			return cb_getStatus;
		}

		/// <summary>
		/// Returns the override's Integer to Java as a local reference, with no unboxing on the
		/// way.
		/// </summary>
		static IntPtr n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdManagerCLDResponse __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdManagerCLDResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Status);
		}
#pragma warning restore 0169

		/// <summary>
		/// Converts the Java string from getVersion into a C# string, releasing the local
		/// reference.
		/// </summary>
		public virtual unsafe string Version {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdManagerCLDResponse']/method[@name='getVersion' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getVersion.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getVersion;
#pragma warning disable 0169
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVersion);
			return cb_getVersion;
		}

		/// <summary>
		/// Returns the override's Version to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdManagerCLDResponse __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdManagerCLDResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Version);
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps the java.util.List from getYieldGroups as an IList of YieldGroup. Like the other
		/// list getter, it asks Java again on every read.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.YieldGroup> YieldGroups {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdManagerCLDResponse']/method[@name='getYieldGroups' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getYieldGroups", "()Ljava/util/List;", "GetGetYieldGroupsHandler")]
			get {
				return global::Android.Runtime.JavaList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.YieldGroup>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getYieldGroups.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getYieldGroups;
#pragma warning disable 0169
		/// <summary>
		/// Builds the YieldGroups delegate once; later calls return the cached cb_getYieldGroups.
		/// </summary>
		static Delegate GetGetYieldGroupsHandler ()
		{
			if (cb_getYieldGroups == null)
				cb_getYieldGroups = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetYieldGroups);
			return cb_getYieldGroups;
		}

		/// <summary>
		/// Converts the C# override's YieldGroups into a Java list handle for the Java caller.
		/// </summary>
		static IntPtr n_GetYieldGroups (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdManagerCLDResponse __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdManagerCLDResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.YieldGroup>.ToLocalJniHandle (__this.YieldGroups);
		}
#pragma warning restore 0169
	}
}
