/*
 * Binds a Java callback interface and an abstract Java listener class so C# can implement or hold
 * them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Ads.Mediationtestsuite {

	[Register ("com/google/android/ads/mediationtestsuite/AdLoadCallback", "", "")]
	public partial interface IAdLoadCallback : IJavaObject {
	}

	[Register ("com/google/android/ads/mediationtestsuite/MediationTestSuiteListener", DoNotGenerateAcw=true)]
	public abstract partial class MediationTestSuiteListener : global::Java.Lang.Object {
		/// <summary>
		/// Resolves the Java listener class once for every subclass instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/ads/mediationtestsuite/MediationTestSuiteListener", typeof (MediationTestSuiteListener));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping a listener that already exists on the Java side.
		/// </summary>
		protected MediationTestSuiteListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Abstract, so any concrete managed listener must supply it; the Java signature ()V takes
		/// nothing and returns nothing.
		/// </summary>
		[Register ("onMediationTestSuiteDismissed", "()V", "")]
		public abstract void OnMediationTestSuiteDismissed ();
	}
}
