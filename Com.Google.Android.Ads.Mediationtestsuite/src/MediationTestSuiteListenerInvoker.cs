/*
 * Wraps a Java MediationTestSuiteListener object so C# code can hold it through the base type. Its
 * one override, OnMediationTestSuiteDismissed, forwards to the Java object's method rather than
 * running C# code.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Ads.Mediationtestsuite
{
	[global::Android.Runtime.Register ("com/google/android/ads/mediationtestsuite/MediationTestSuiteListener", DoNotGenerateAcw=true)]
	internal class MediationTestSuiteListenerInvoker : MediationTestSuiteListener {
		public MediationTestSuiteListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Lookup table keyed by the Java listener class but registered to this invoker, so
		/// ThresholdType reports the invoker type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/android/ads/mediationtestsuite/MediationTestSuiteListener", typeof (MediationTestSuiteListenerInvoker));

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Dispatches to the Java object's implementation of onMediationTestSuiteDismissed with no
		/// arguments. The method returns void, so there is no result handle to wrap or release.
		/// </summary>
		[global::Android.Runtime.Register ("onMediationTestSuiteDismissed", "()V", "GetOnMediationTestSuiteDismissedHandler")]
		public override unsafe void OnMediationTestSuiteDismissed ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onMediationTestSuiteDismissed.()V", this, null);
		}
	}
}
