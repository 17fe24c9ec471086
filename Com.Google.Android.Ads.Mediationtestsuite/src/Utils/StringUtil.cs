/*
 * Exposes static Java string helpers: one tests whether a string is empty or whitespace, and one
 * parses an integer and may return null. Each call turns the managed string into a JNI local
 * reference and passes it to the Java method through _members. The reference is then deleted in
 * finally, whether or not the call throws.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Ads.Mediationtestsuite.Utils
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='StringUtil']"
	[global::Android.Runtime.Register ("com/google/android/ads/mediationtestsuite/utils/StringUtil", DoNotGenerateAcw=true)]
	public class StringUtil : global::Java.Lang.Object {
		/// <summary>
		/// Shadows the base class reference so lookups resolve against this Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// Used by the runtime to wrap an existing Java reference, with transfer setting ownership.
		/// </summary>
		protected StringUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='StringUtil']/constructor[@name='StringUtil' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe StringUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when the runtime already supplied a handle.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The no-argument constructor takes no argument array, so null is passed.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='StringUtil']/method[@name='isEmptyOrWhitespace' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("isEmptyOrWhitespace", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsEmptyOrWhitespace (string @string)
		{
			// Creates a local Java string that must be freed below; otherwise repeated calls would
			// fill the local reference table.
			IntPtr native_string = JNIEnv.NewString (@string);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_string);
				// The Java boolean result is returned directly as a managed bool.
				return _members.StaticMethods.InvokeBooleanMethod ("isEmptyOrWhitespace.(Ljava/lang/String;)Z", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_string);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='StringUtil']/method[@name='parseIntSafe' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("parseIntSafe", "(Ljava/lang/String;)Ljava/lang/Integer;", "")]
		public static unsafe global::Java.Lang.Integer? ParseIntSafe (string @string)
		{
			// Same local-reference handling as IsEmptyOrWhitespace.
			IntPtr native_string = JNIEnv.NewString (@string);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_string);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("parseIntSafe.(Ljava/lang/String;)Ljava/lang/Integer;", __args);
				// The result is a boxed Java Integer rather than an int, so it can be null.
				// TransferLocalRef gives the wrapper ownership of the returned reference, and a
				// zero handle yields null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_string);
			}
		}

		/// <summary>
		/// Built once per type and used by the constructor and both static methods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/ads/mediationtestsuite/utils/StringUtil", typeof (StringUtil));
	}
}
