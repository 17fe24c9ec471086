/*
 * Lets managed code call the static methods of the Java class AppInfoUtil. These read values such
 * as an advertising id and an app id from the manifest, report whether the app is debuggable, and
 * answer yes/no checks on named classes, activities, receivers, providers, metadata entries and
 * permissions. Two call patterns repeat. String-taking checks create a Java string local
 * reference, call a boolean Java method and delete the reference in a finally block.
 * Context-taking methods pass the Context's existing handle and keep the Context alive until the
 * call ends. Only Init, GetAppIdFromManifest and IsAppDebuggable send a Context; every other
 * member passes a name or nothing at all.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Ads.Mediationtestsuite.Utils {


	/// <summary>
	///  This class provides methods to extract useful runtime information and check the app for common mediation issues.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/ads/mediationtestsuite/utils/AppInfoUtil", DoNotGenerateAcw=true)]
	public partial class AppInfoUtil : global::Java.Lang.Object {
		/// <summary>
		/// Raw handle of the Java class, taken from the shared _members table.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Points the Java.Interop call helpers at this class's member table when they resolve
		/// methods for this type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this wrapper's Java class and managed type to
		/// the runtime. Both are derived from _members, so they cannot drift from the JNI class
		/// name.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value decides whether the wrapper
		/// owns the incoming reference.
		/// </summary>
		protected AppInfoUtil (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='AppInfoUtil']/constructor[@name='AppInfoUtil' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AppInfoUtil ()
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the managed peer is attaching to an existing Java
			// object, so the constructor stops before creating another one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creation takes three steps in a fixed order. First, allocate a Java object for
				// GetType(). Next, take ownership of its local reference. Only then run the Java
				// constructor on it.
				var __ret = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Every read makes a new static Java call with no arguments; the value is not cached on
		/// the managed side.
		/// </summary>
		public static unsafe string AdvertisingId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='AppInfoUtil']/method[@name='getAdvertisingId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAdvertisingId", "()Ljava/lang/String;", "")]
			get {
				// The null argument array matches the "()" in the signature: the Java method takes
				// no parameters.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getAdvertisingId.()Ljava/lang/String;", null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Binds to the no-argument Java overload of getAppIdFromManifest. The method
		/// GetAppIdFromManifest below binds to the overload that takes a Context; the signature
		/// string is what tells them apart.
		/// </summary>
		public static unsafe string AppIdFromManifest {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='AppInfoUtil']/method[@name='getAppIdFromManifest' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAppIdFromManifest", "()Ljava/lang/String;", "")]
			get {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getAppIdFromManifest.()Ljava/lang/String;", null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='AppInfoUtil']/method[@name='activityIsRegistered' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("activityIsRegistered", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool ActivityIsRegistered (string? activityName)
		{
			// Creates a Java string local reference from the managed name. The reference belongs
			// to this method until the finally block deletes it.
			IntPtr native_activityName = global::Android.Runtime.JNIEnv.NewString (activityName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_activityName);
				// A JNI boolean comes back as a plain bool, so no result reference needs
				// releasing.
				return _members.StaticMethods.InvokeBooleanMethod ("activityIsRegistered.(Ljava/lang/String;)Z", __args);
			} finally {
				// Deletes the string reference even if the Java call throws. Otherwise repeated
				// failing checks would build up local references.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_activityName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='AppInfoUtil']/method[@name='appHasMetaData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("appHasMetaData", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool AppHasMetaData (string? metadataName)
		{
			// Same string-in, boolean-out pattern as ActivityIsRegistered, sent to the Java
			// appHasMetaData method.
			IntPtr native_metadataName = global::Android.Runtime.JNIEnv.NewString (metadataName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_metadataName);
				return _members.StaticMethods.InvokeBooleanMethod ("appHasMetaData.(Ljava/lang/String;)Z", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_metadataName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='AppInfoUtil']/method[@name='classExists' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("classExists", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool ClassExists (string? className)
		{
			// The class name reaches Java unchanged; this side does no trimming or validation.
			IntPtr native_className = global::Android.Runtime.JNIEnv.NewString (className);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_className);
				// The answer is whatever the Java classExists method returns for that exact
				// string.
				return _members.StaticMethods.InvokeBooleanMethod ("classExists.(Ljava/lang/String;)Z", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_className);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='AppInfoUtil']/method[@name='getAppIdFromManifest' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getAppIdFromManifest", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetAppIdFromManifest (global::Android.Content.Context? context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The Context's own handle is borrowed instead of creating a new reference.
				// Nothing is deleted afterwards; GC.KeepAlive keeps the Context valid instead.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The Context-taking overload of getAppIdFromManifest, chosen by the
				// "(Landroid/content/Context;)" part of the lookup string.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getAppIdFromManifest.(Landroid/content/Context;)Ljava/lang/String;", __args);
				// Turns the returned Java string into a managed one and frees its local reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='AppInfoUtil']/method[@name='init' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("init", "(Landroid/content/Context;)V", "")]
		public static unsafe void Init (global::Android.Content.Context? context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent as a null Java reference; nothing here rejects it.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Returns nothing. Success shows only as the absence of an exception from the Java
				// side.
				_members.StaticMethods.InvokeVoidMethod ("init.(Landroid/content/Context;)V", __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='AppInfoUtil']/method[@name='isAppDebuggable' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("isAppDebuggable", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsAppDebuggable (global::Android.Content.Context? context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Returns the Java method's boolean directly, using the same Context handling as
				// Init.
				return _members.StaticMethods.InvokeBooleanMethod ("isAppDebuggable.(Landroid/content/Context;)Z", __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='AppInfoUtil']/method[@name='permissionIsRequested' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("permissionIsRequested", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool PermissionIsRequested (string? permission)
		{
			// Same ownership rule as the other string checks: the Java permission string is
			// created here and deleted in finally.
			IntPtr native_permission = global::Android.Runtime.JNIEnv.NewString (permission);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_permission);
				return _members.StaticMethods.InvokeBooleanMethod ("permissionIsRequested.(Ljava/lang/String;)Z", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_permission);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='AppInfoUtil']/method[@name='providerIsRegistered' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("providerIsRegistered", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool ProviderIsRegistered (string? providerName)
		{
			// The provider name is converted to a Java string and checked through the Java
			// providerIsRegistered method.
			IntPtr native_providerName = global::Android.Runtime.JNIEnv.NewString (providerName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_providerName);
				return _members.StaticMethods.InvokeBooleanMethod ("providerIsRegistered.(Ljava/lang/String;)Z", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_providerName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='AppInfoUtil']/method[@name='receiverIsRegistered' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("receiverIsRegistered", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool ReceiverIsRegistered (string? receiverName)
		{
			// The receiver name is converted to a Java string and checked through the Java
			// receiverIsRegistered method.
			IntPtr native_receiverName = global::Android.Runtime.JNIEnv.NewString (receiverName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_receiverName);
				return _members.StaticMethods.InvokeBooleanMethod ("receiverIsRegistered.(Ljava/lang/String;)Z", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_receiverName);
			}
		}

		/// <summary>
		/// Binds AppInfoUtil to its Java class once per type. All the static calls in this class go
		/// through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/android/ads/mediationtestsuite/utils/AppInfoUtil", typeof (AppInfoUtil));
	}
}
