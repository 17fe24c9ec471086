/*
 * Gives the abstract AdFormat a concrete subclass, so a Java AdFormat object can be held and used
 * from C#. Its only real work is CreateAdLoader, which forwards to the Java object's own
 * implementation instead of running C# code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Ads.Mediationtestsuite.Dataobjects
{
	[global::Android.Runtime.Register ("com/google/android/ads/mediationtestsuite/dataobjects/AdFormat", DoNotGenerateAcw=true)]
	internal class AdFormatInvoker : AdFormat {
		public 	AdFormatInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Its own lookup table is keyed by the same Java class but registered to AdFormatInvoker,
		/// so ThresholdType reports the invoker type rather than AdFormat.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/ads/mediationtestsuite/dataobjects/AdFormat", typeof (AdFormatInvoker));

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

		[global::Android.Runtime.Register ("createAdLoader", "(Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;Lcom/google/android/ads/mediationtestsuite/AdLoadCallback;)Lcom/google/android/ads/mediationtestsuite/utils/AdManager;", "GetCreateAdLoader_Lcom_google_android_ads_mediationtestsuite_dataobjects_NetworkConfig_Lcom_google_android_ads_mediationtestsuite_AdLoadCallback_Handler")]
		public override unsafe global::Com.Google.Android.Ads.Mediationtestsuite.Utils.AdManager CreateAdLoader (global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkConfig p0, global::Com.Google.Android.Ads.Mediationtestsuite.IAdLoadCallback p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("createAdLoader.(Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;Lcom/google/android/ads/mediationtestsuite/AdLoadCallback;)Lcom/google/android/ads/mediationtestsuite/utils/AdManager;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Utils.AdManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed peers of p0 and p1 reachable until the Java call has returned.
				// Otherwise the garbage collector could finalize them and release their handles
				// while Java is still using them.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

	}
}
