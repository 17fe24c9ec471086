/*
 * Exposes a Java MediationConfig object to managed code through a peer wrapper that reads an
 * ad-network list and a group name. Each property getter calls the matching Java method through
 * the shared _members table and turns the returned JNI handle into a .NET list or string. Java can
 * also call into managed code: a Get…Handler method creates and caches a delegate around a static
 * n_ callback. That callback finds the managed peer for the Java `this`, reads its property and
 * returns the value to Java as a new local reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Google.Android.Ads.Mediationtestsuite.Dataobjects {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='MediationConfig']"
	[global::Android.Runtime.Register ("com/google/android/ads/mediationtestsuite/dataobjects/MediationConfig", DoNotGenerateAcw=true)]
	public class MediationConfig : global::Java.Lang.Object {
		/// <summary>
		/// Per-type lookup table keyed by the Java class name; every invocation and class lookup
		/// below goes through it, so the name must match the Java class exactly or method
		/// resolution fails.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/android/ads/mediationtestsuite/dataobjects/MediationConfig", typeof (MediationConfig));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overriding this makes the base Java.Lang.Object resolve methods against this type's
		/// table instead of its own.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:Mark members as static", Justification="Also useful for us to generate instance methods")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, lets the runtime compare the bound Java class with the
		/// peer's actual managed type when deciding how to dispatch calls.
		/// </summary>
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
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// reference.
		/// </summary>
		protected MediationConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='MediationConfig']/constructor[@name='MediationConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MediationConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already be attached when the Java side created the object first; skip
			// building a second Java instance in that case.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() lets a managed subclass instantiate its own Java counterpart
				// rather than the base class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// The handle is attached before this step, so the Java object is already linked to
				// this peer when construction completes.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate? cb_getAdNetworks;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on AdNetworks names this method; the runtime calls it when
		/// binding the Java method to the n_ callback, and the delegate is created once and reused.
		/// </summary>
		static Delegate GetGetAdNetworksHandler ()
		{
			if (cb_getAdNetworks == null)
				cb_getAdNetworks = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdNetworks);
			return cb_getAdNetworks;
		}

		/// <summary>
		/// The peer lookup uses DoNotTransfer because the JNI caller still owns native__this; the
		/// list is marshalled into a fresh local reference that Java receives.
		/// </summary>
		static IntPtr n_GetAdNetworks (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkResponse>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.MediationConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AdNetworks);
		}
#pragma warning restore 0169

		public unsafe virtual global::System.Collections.Generic.IList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkResponse> AdNetworks {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='MediationConfig']/method[@name='getAdNetworks' and count(parameter)=0]"
			[Register ("getAdNetworks", "()Ljava/util/List;", "GetGetAdNetworksHandler")]
			get {
				const string __id = "getAdNetworks.()Ljava/util/List;";
				
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to the list wrapper, so
					// it is released there.
					return global::Android.Runtime.JavaList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkResponse>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getMediationGroupName;
#pragma warning disable 0169
		static Delegate GetGetMediationGroupNameHandler ()
		{
			if (cb_getMediationGroupName == null)
				cb_getMediationGroupName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMediationGroupName);
			return cb_getMediationGroupName;
		}

		static IntPtr n_GetMediationGroupName (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.MediationConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MediationGroupName);
		}
#pragma warning restore 0169

		public unsafe virtual string MediationGroupName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='MediationConfig']/method[@name='getMediationGroupName' and count(parameter)=0]"
			[Register ("getMediationGroupName", "()Ljava/lang/String;", "GetGetMediationGroupNameHandler")]
			get {
				const string __id = "getMediationGroupName.()Ljava/lang/String;";
				
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the Java string to .NET and releases the local reference; a null
					// Java result comes back as null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
