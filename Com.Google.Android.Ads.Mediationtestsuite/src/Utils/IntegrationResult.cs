/*
 * Forwards six static Java methods of
 * com/google/android/ads/mediationtestsuite/utils/IntegrationResult through JNI, each taking one
 * NetworkConfig. Three return a Java int unchanged and three return a Java string converted to C#.
 * Within each group, the adapter, manifest and SDK variants differ only in the Java method named
 * in their id. Every call sends a null NetworkConfig as a Java null and keeps the argument's
 * wrapper alive until Java returns. The class holds no state beyond the _members table.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Ads.Mediationtestsuite.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='IntegrationResult']"
	[global::Android.Runtime.Register ("com/google/android/ads/mediationtestsuite/utils/IntegrationResult", DoNotGenerateAcw=true)]
	public class IntegrationResult : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI handle of the IntegrationResult Java class, the same handle
		/// ThresholdClass returns.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base this class's member table, so base-class calls resolve
		/// against the IntegrationResult Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle, and ThresholdType below reports
		/// typeof(IntegrationResult). Both come from _members, so they always match.
		/// </summary>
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
		/// Wraps an existing Java object. transfer decides whether this wrapper takes over the
		/// reference or leaves it with the caller.
		/// </summary>
		protected IntegrationResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='IntegrationResult']/constructor[@name='IntegrationResult' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe IntegrationResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already-set handle means construction bound this wrapper to an existing Java
			// object, so no new one is created.
			if (Handle != IntPtr.Zero)
				return;

			// The runtime type lets a managed subclass be created as its own Java class. "()V"
			// selects the parameterless constructor.
			var __ctor = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// Binds the new object and owns its local reference. This must run before
			// FinishCreateInstance, which calls the constructor on this wrapper's handle.
			SetHandle (__ctor.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='IntegrationResult']/method[@name='getColorForAdapterIntegration' and count(parameter)=1 and parameter[1][@type='com.google.android.ads.mediationtestsuite.dataobjects.NetworkConfig']]"
		[global::Android.Runtime.Register ("getColorForAdapterIntegration", "(Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;)I", "")]
		public static unsafe int GetColorForAdapterIntegration (global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkConfig networkConfig)
		{
			const string __id = "getColorForAdapterIntegration.(Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;)I";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A non-null argument must derive from Java.Lang.Object, or the cast throws
				// InvalidCastException. A null argument becomes a Java null.
				__args [0] = new JniArgumentValue ((networkConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) networkConfig).Handle);
				// InvokeInt32Method matches the trailing "I" of the signature. The int is returned
				// as is, with no conversion or reference to release.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// Keeps networkConfig's wrapper reachable until Java has finished with its handle,
				// including when the call throws.
				global::System.GC.KeepAlive (networkConfig);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='IntegrationResult']/method[@name='getColorForManifestIntegration' and count(parameter)=1 and parameter[1][@type='com.google.android.ads.mediationtestsuite.dataobjects.NetworkConfig']]"
		[global::Android.Runtime.Register ("getColorForManifestIntegration", "(Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;)I", "")]
		public static unsafe int GetColorForManifestIntegration (global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkConfig networkConfig)
		{
			const string __id = "getColorForManifestIntegration.(Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;)I";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((networkConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) networkConfig).Handle);
				// Same call shape as GetColorForAdapterIntegration, pointed at the Java method
				// getColorForManifestIntegration.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (networkConfig);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='IntegrationResult']/method[@name='getColorForSDKIntegration' and count(parameter)=1 and parameter[1][@type='com.google.android.ads.mediationtestsuite.dataobjects.NetworkConfig']]"
		[global::Android.Runtime.Register ("getColorForSDKIntegration", "(Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;)I", "")]
		public static unsafe int GetColorForSDKIntegration (global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkConfig networkConfig)
		{
			const string __id = "getColorForSDKIntegration.(Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;)I";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((networkConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) networkConfig).Handle);
				// Same call shape again, for getColorForSDKIntegration.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (networkConfig);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='IntegrationResult']/method[@name='getTextForAdapterIntegration' and count(parameter)=1 and parameter[1][@type='com.google.android.ads.mediationtestsuite.dataobjects.NetworkConfig']]"
		[global::Android.Runtime.Register ("getTextForAdapterIntegration", "(Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;)Ljava/lang/String;", "")]
		public static unsafe string GetTextForAdapterIntegration (global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkConfig networkConfig)
		{
			const string __id = "getTextForAdapterIntegration.(Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;)Ljava/lang/String;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((networkConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) networkConfig).Handle);
				// The "Ljava/lang/String;" return arrives as a local reference, so the object
				// invoke variant is used instead of the int one.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetString converts the Java string, releases the local reference, and returns
				// null for a Java null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (networkConfig);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='IntegrationResult']/method[@name='getTextForManifestIntegration' and count(parameter)=1 and parameter[1][@type='com.google.android.ads.mediationtestsuite.dataobjects.NetworkConfig']]"
		[global::Android.Runtime.Register ("getTextForManifestIntegration", "(Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;)Ljava/lang/String;", "")]
		public static unsafe string GetTextForManifestIntegration (global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkConfig networkConfig)
		{
			const string __id = "getTextForManifestIntegration.(Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;)Ljava/lang/String;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((networkConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) networkConfig).Handle);
				// Same conversion as GetTextForAdapterIntegration, for the Java method
				// getTextForManifestIntegration.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (networkConfig);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='IntegrationResult']/method[@name='getTextForSDKIntegration' and count(parameter)=1 and parameter[1][@type='com.google.android.ads.mediationtestsuite.dataobjects.NetworkConfig']]"
		[global::Android.Runtime.Register ("getTextForSDKIntegration", "(Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;)Ljava/lang/String;", "")]
		public static unsafe string GetTextForSDKIntegration (global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkConfig networkConfig)
		{
			const string __id = "getTextForSDKIntegration.(Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;)Ljava/lang/String;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((networkConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) networkConfig).Handle);
				// Same conversion again, for getTextForSDKIntegration.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (networkConfig);
			}
		}

		/// <summary>
		/// Binds the Java class name to typeof(IntegrationResult) and resolves each method id used
		/// above. It is created once, before any member first uses it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/ads/mediationtestsuite/utils/IntegrationResult", typeof (IntegrationResult));
	}
}
