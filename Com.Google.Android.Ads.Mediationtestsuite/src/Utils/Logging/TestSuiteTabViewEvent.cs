/*
 * Wraps a Java event class and the Java enum nested in it, ViewType, which
 * IProductTheme.GetAdUnitPageNoAdUnitsFoundId takes as an argument.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Ads.Mediationtestsuite.Utils.Logging {

	[Register ("com/google/android/ads/mediationtestsuite/utils/logging/TestSuiteTabViewEvent", DoNotGenerateAcw=true)]
	public partial class TestSuiteTabViewEvent : global::Java.Lang.Object {

		/// <summary>
		/// The outer class declares no peer members of its own, so it uses what its base provides.
		/// </summary>
		protected TestSuiteTabViewEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("com/google/android/ads/mediationtestsuite/utils/logging/TestSuiteTabViewEvent$ViewType", DoNotGenerateAcw=true)]
		public sealed partial class ViewType : global::Java.Lang.Enum {
			/// <summary>
			/// Resolves the nested Java enum through its $-qualified JNI name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/ads/mediationtestsuite/utils/logging/TestSuiteTabViewEvent$ViewType", typeof (ViewType));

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
			/// Internal and handle-only, so only this assembly can wrap enum values, and each value
			/// comes from a reference Java already holds.
			/// </summary>
			internal ViewType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
