/*
 * Wraps a Java settings object whose one exposed value, Data, is a list of
 * AdManagerNetworkResponse items read from the Java getData. An instance is either created from C#
 * via the Java no-argument constructor or wrapped around an existing Java reference; in both cases
 * Data goes to Java on each read. The static handler pair lets Java reach a C# override of Data,
 * turning the managed list back into a Java list.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Ads.Mediationtestsuite.Dataobjects
{
	[global::Android.Runtime.Register ("com/google/android/ads/mediationtestsuite/dataobjects/AdManagerAdapterInitializationSettings", DoNotGenerateAcw=true)]
	public class AdManagerAdapterInitializationSettings : global::Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/ads/mediationtestsuite/dataobjects/AdManagerAdapterInitializationSettings", typeof (AdManagerAdapterInitializationSettings));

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

		/// <summary>
		/// Wraps a Java object that already exists. transfer states whether this peer now owns the
		/// reference.
		/// </summary>
		protected AdManagerAdapterInitializationSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdManagerAdapterInitializationSettings']/constructor[@name='AdManagerAdapterInitializationSettings' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AdManagerAdapterInitializationSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// StartCreateInstance uses the runtime type, so a C# subclass gets its matching Java
			// class. The handle must be set on this peer before FinishCreateInstance runs the Java
			// "()V" constructor against it; reversing these steps would leave the constructor
			// without a target.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Each read calls Java getData again and wraps the returned java.util.List handle as an
		/// IList of AdManagerNetworkResponse, taking over its local reference.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdManagerNetworkResponse> Data {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdManagerAdapterInitializationSettings']/method[@name='getData' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getData", "()Ljava/util/List;", "GetGetDataHandler")]
			get {
				return global::Android.Runtime.JavaList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdManagerNetworkResponse>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getData.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getData;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once and reuses it, so Java can call a C# override of Data.
		/// </summary>
		static Delegate GetGetDataHandler ()
		{
			if (cb_getData == null)
				cb_getData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetData);
			return cb_getData;
		}

		/// <summary>
		/// Runs the C# override of Data and converts the managed list into a Java list handle,
		/// which is returned to the Java caller as a local reference.
		/// </summary>
		static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdManagerAdapterInitializationSettings __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdManagerAdapterInitializationSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdManagerNetworkResponse>.ToLocalJniHandle (__this.Data);
		}
#pragma warning restore 0169
	}
}
