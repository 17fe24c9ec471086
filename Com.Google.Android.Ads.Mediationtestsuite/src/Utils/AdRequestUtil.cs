/*
 * Lets managed code call the static methods of the Java class AdRequestUtil. Those methods build
 * an AdRequest from a dictionary of server parameters and a NetworkConfig, and return an ad unit
 * id string for an AdFormat. Each call follows the same path. The arguments become JNI handles,
 * the Java method is found in the shared _members table by its "name.signature" string, and the
 * result handle is wrapped or turned into a managed string. The managed arguments are kept alive
 * until the call returns. An instance holds no state of its own beyond its Java handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Ads.Mediationtestsuite.Utils {


	/// <summary>
	///  Utility class for creating <c>AdRequest</c>s from <c>NetworkConfig</c>s and looking up Ad Unit Ids.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/ads/mediationtestsuite/utils/AdRequestUtil", DoNotGenerateAcw=true)]
	public partial class AdRequestUtil : global::Java.Lang.Object {
		/// <summary>
		/// Raw handle of the Java class, read from the static _members table instead of being
		/// stored separately.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the Java.Interop Invoke* helpers this class's member table, so the methods they
		/// look up belong to the AdRequestUtil Java type.
		/// </summary>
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
		/// Used when the runtime wraps a Java object that already exists. The transfer value says
		/// whether this wrapper takes over the incoming reference.
		/// </summary>
		protected AdRequestUtil (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='AdRequestUtil']/constructor[@name='AdRequestUtil' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AdRequestUtil ()
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means this managed peer is being attached to a Java object
			// that already exists, so no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance allocates a Java object for the runtime type from GetType().
				// SetHandle then takes ownership of the returned local reference, and
				// FinishCreateInstance runs the no-argument Java constructor on that object.
				var __ret = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// The following are fields from: com.google.android.ads.mediationtestsuite.utils.AdRequestUtil

		// AdRequestUtil.ADMOB_ADAPTER_CLASS
		[global::Android.Runtime.Register ("ADMOB_ADAPTER_CLASS")]
		public const string AdmobAdapterClass = "com.google.ads.mediation.admob.AdMobAdapter";

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='AdRequestUtil']/method[@name='buildAdRequest' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[2][@type='com.google.android.ads.mediationtestsuite.dataobjects.NetworkConfig']]"
		[global::Android.Runtime.Register ("buildAdRequest", "(Ljava/util/Map;Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;)Lcom/google/android/gms/ads/AdRequest;", "")]
		public static unsafe global::Android.Gms.Ads.AdRequest BuildAdRequest (global::System.Collections.Generic.IDictionary<string, string>? serverParameters, global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkConfig? networkConfig)
		{
			// The dictionary is turned into a Java Map local reference that this method owns,
			// which is why the finally block deletes it.
			IntPtr native_serverParameters = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (serverParameters);
			try {
				// The two argument slots follow the JNI signature's order: the Map first, then the
				// NetworkConfig.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_serverParameters);
				// A null networkConfig is sent as a null Java reference instead of failing on the
				// managed side.
				__args [1] = new JniArgumentValue ((networkConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) networkConfig).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("buildAdRequest.(Ljava/util/Map;Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;)Lcom/google/android/gms/ads/AdRequest;", __args);
			// The AdRequest wrapper takes over the returned local reference, so that reference is
			// not deleted here.
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.AdRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws, so the Map reference never outlives the
				// call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_serverParameters);
				// Keeps both managed wrappers reachable until the native call is done with their
				// handles. Otherwise a wrapper could be collected between reading its handle and
				// Java using it.
				GC.KeepAlive (serverParameters);
				GC.KeepAlive (networkConfig);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='AdRequestUtil']/method[@name='getAdManagerAdUnitIdForFormat' and count(parameter)=1 and parameter[1][@type='com.google.android.ads.mediationtestsuite.dataobjects.AdFormat']]"
		[global::Android.Runtime.Register ("getAdManagerAdUnitIdForFormat", "(Lcom/google/android/ads/mediationtestsuite/dataobjects/AdFormat;)Ljava/lang/String;", "")]
		public static unsafe string GetAdManagerAdUnitIdForFormat (global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdFormat format)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null format is passed to Java as a null reference; nothing is checked on this
				// side.
				__args [0] = new JniArgumentValue ((format == null) ? IntPtr.Zero : ((global::Java.Lang.Object) format).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getAdManagerAdUnitIdForFormat.(Lcom/google/android/ads/mediationtestsuite/dataobjects/AdFormat;)Ljava/lang/String;", __args);
				// Converts the returned java.lang.String into a managed string and releases the
				// local reference that came with it.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (format);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='AdRequestUtil']/method[@name='getAdMobAdUnitIdForFormat' and count(parameter)=1 and parameter[1][@type='com.google.android.ads.mediationtestsuite.dataobjects.AdFormat']]"
		[global::Android.Runtime.Register ("getAdMobAdUnitIdForFormat", "(Lcom/google/android/ads/mediationtestsuite/dataobjects/AdFormat;)Ljava/lang/String;", "")]
		public static unsafe string GetAdMobAdUnitIdForFormat (global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdFormat format)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((format == null) ? IntPtr.Zero : ((global::Java.Lang.Object) format).Handle);
				// Same call shape as GetAdManagerAdUnitIdForFormat; only the Java method name in
				// the lookup string differs.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getAdMobAdUnitIdForFormat.(Lcom/google/android/ads/mediationtestsuite/dataobjects/AdFormat;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (format);
			}
		}

		/// <summary>
		/// Binds this wrapper to its Java class by JNI name, once per type. Every static call above
		/// resolves its Java method through this table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/android/ads/mediationtestsuite/utils/AdRequestUtil", typeof (AdRequestUtil));
	}
}
