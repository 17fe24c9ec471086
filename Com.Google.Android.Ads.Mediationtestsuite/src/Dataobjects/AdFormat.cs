/*
 * Exposes the Java enum AdFormat to C# through JNI. Static getters read its constants, and From,
 * ValueOf and Values call the matching Java static methods; each wraps the returned handle as a
 * managed peer. DisplayString and FormatString call the Java getters virtually. Each getter has a
 * static handler pair that lazily builds a delegate, so Java code can reach a C# override.
 * CreateAdLoader is abstract here, and AdFormatInvoker overrides it to forward the call to Java.
 * All member lookups go through the shared _members table, which is keyed by the Java class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Ads.Mediationtestsuite.Dataobjects
{
	/// <summary>
	/// Binds this type to the Java class by its JNI name. DoNotGenerateAcw tells the build not to
	/// emit a Java callable wrapper, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/ads/mediationtestsuite/dataobjects/AdFormat", DoNotGenerateAcw=true)]
	public abstract class AdFormat : global::Java.Lang.Enum
	{
		/// <summary>
		/// Per-class cache of the JNI class and member IDs. Methods and fields are looked up by
		/// "name.signature" strings, so the class path here and each signature below must match the
		/// Java class exactly, or the lookup fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/ads/mediationtestsuite/dataobjects/AdFormat", typeof (AdFormat));

		/// <summary>
		/// Raw JNI class handle, kept for internal interop code that needs the Java class itself
		/// rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's lookup table, so inherited calls resolve
		/// against AdFormat and not against Java.Lang.Enum.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the runtime which Java class and managed type
		/// this wrapper stands for. That lets calls on managed subclasses be told apart from calls
		/// on AdFormat itself.
		/// </summary>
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
		/// Wraps an existing Java reference. transfer decides whether this peer takes ownership of
		/// the handle (TransferLocalRef) or leaves it with the caller (DoNotTransfer). It is
		/// protected because the class is abstract and only subclasses such as AdFormatInvoker call
		/// it.
		/// </summary>
		protected AdFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The Register entry pairs the Java method name and JNI signature with the name of the
		/// handler getter below. The runtime uses it when Java calls into a C# subclass that
		/// overrides this method.
		/// </summary>
		[global::Android.Runtime.Register ("createAdLoader", "(Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;Lcom/google/android/ads/mediationtestsuite/AdLoadCallback;)Lcom/google/android/ads/mediationtestsuite/utils/AdManager;", "GetCreateAdLoader_Lcom_google_android_ads_mediationtestsuite_dataobjects_NetworkConfig_Lcom_google_android_ads_mediationtestsuite_AdLoadCallback_Handler")]
		public abstract global::Com.Google.Android.Ads.Mediationtestsuite.Utils.AdManager CreateAdLoader (global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkConfig p0, global::Com.Google.Android.Ads.Mediationtestsuite.IAdLoadCallback p1);

		/// <summary>
		/// Delegate cache for the Java-to-C# path of CreateAdLoader. It stays null until the
		/// handler getter is first asked for it.
		/// </summary>
		static Delegate cb_createAdLoader_Lcom_google_android_ads_mediationtestsuite_dataobjects_NetworkConfig_Lcom_google_android_ads_mediationtestsuite_AdLoadCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and returns the same one afterwards.
		/// JNINativeWrapper.CreateDelegate wraps the static entry point so it can be registered as
		/// the Java method's native body.
		/// </summary>
		static Delegate GetCreateAdLoader_Lcom_google_android_ads_mediationtestsuite_dataobjects_NetworkConfig_Lcom_google_android_ads_mediationtestsuite_AdLoadCallback_Handler ()
		{
			if (cb_createAdLoader_Lcom_google_android_ads_mediationtestsuite_dataobjects_NetworkConfig_Lcom_google_android_ads_mediationtestsuite_AdLoadCallback_ == null)
				cb_createAdLoader_Lcom_google_android_ads_mediationtestsuite_dataobjects_NetworkConfig_Lcom_google_android_ads_mediationtestsuite_AdLoadCallback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateAdLoader_Lcom_google_android_ads_mediationtestsuite_dataobjects_NetworkConfig_Lcom_google_android_ads_mediationtestsuite_AdLoadCallback_);
			return cb_createAdLoader_Lcom_google_android_ads_mediationtestsuite_dataobjects_NetworkConfig_Lcom_google_android_ads_mediationtestsuite_AdLoadCallback_;
		}

		/// <summary>
		/// Entry point when Java invokes createAdLoader on a C# subclass. The receiver and both
		/// arguments arrive as raw handles and are mapped to managed peers with DoNotTransfer,
		/// since those references belong to the JNI call. The override then runs, and its AdManager
		/// goes back to Java as a fresh local reference.
		/// </summary>
		static IntPtr n_CreateAdLoader_Lcom_google_android_ads_mediationtestsuite_dataobjects_NetworkConfig_Lcom_google_android_ads_mediationtestsuite_AdLoadCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdFormat __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdFormat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkConfig p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Ads.Mediationtestsuite.IAdLoadCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.IAdLoadCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Ads.Mediationtestsuite.Utils.AdManager __ret = __this.CreateAdLoader (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read calls the Java getDisplayString through virtual dispatch, so a Java override
		/// is honoured. The returned local reference is turned into a C# string and released
		/// (TransferLocalRef).
		/// </summary>
		public virtual unsafe string DisplayString {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdFormat']/method[@name='getDisplayString' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDisplayString", "()Ljava/lang/String;", "GetGetDisplayStringHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDisplayString.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDisplayString;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy-delegate pattern as the CreateAdLoader handler. The delegate has two IntPtr
		/// inputs and one IntPtr output because the getter takes no arguments.
		/// </summary>
		static Delegate GetGetDisplayStringHandler ()
		{
			if (cb_getDisplayString == null)
				cb_getDisplayString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDisplayString);
			return cb_getDisplayString;
		}

		/// <summary>
		/// Runs a C# override of DisplayString and hands the result to Java as a new Java string
		/// local reference.
		/// </summary>
		static IntPtr n_GetDisplayString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdFormat __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdFormat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DisplayString);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the Java getFormatString on each access. As the parameter name of From suggests,
		/// this is the text From takes, though the shown code does not check that the two
		/// round-trip.
		/// </summary>
		public virtual unsafe string FormatString {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdFormat']/method[@name='getFormatString' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFormatString", "()Ljava/lang/String;", "GetGetFormatStringHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getFormatString.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getFormatString;
#pragma warning disable 0169
		static Delegate GetGetFormatStringHandler ()
		{
			if (cb_getFormatString == null)
				cb_getFormatString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFormatString);
			return cb_getFormatString;
		}

		/// <summary>
		/// Returns the C# override's FormatString to Java as a new local string reference.
		/// </summary>
		static IntPtr n_GetFormatString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdFormat __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdFormat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FormatString);
		}
#pragma warning restore 0169

		/// <summary>
		/// Converts formatString to a Java string, passes it as the only argument to the static
		/// Java from, and wraps the returned AdFormat, taking over its local reference.
		/// </summary>
		[global::Android.Runtime.Register ("from", "(Ljava/lang/String;)Lcom/google/android/ads/mediationtestsuite/dataobjects/AdFormat;", "")]
		public static unsafe global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdFormat From (string formatString)
		{
			// The Java string is created before the try block, so the finally block deletes that
			// local reference even when the Java call throws. Without it, repeated calls would
			// accumulate local references.
			IntPtr native_formatString = JNIEnv.NewString (formatString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_formatString);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("from.(Ljava/lang/String;)Lcom/google/android/ads/mediationtestsuite/dataobjects/AdFormat;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_formatString);
			}
		}

		/// <summary>
		/// Standard Java enum lookup by constant name. For example, "BANNER" yields the same
		/// constant as the Banner property; the match is on the constant's name, not its display
		/// text.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/google/android/ads/mediationtestsuite/dataobjects/AdFormat;", "")]
		public static unsafe global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdFormat ValueOf (string name)
		{
			// Same ownership handling as in From: the temporary Java string is always freed in
			// finally.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/google/android/ads/mediationtestsuite/dataobjects/AdFormat;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Calls the Java values() and converts the returned Java array into an AdFormat[] with
		/// GetArray. The element order is whatever Java declares.
		/// </summary>
		[global::Android.Runtime.Register ("values", "()[Lcom/google/android/ads/mediationtestsuite/dataobjects/AdFormat;", "")]
		public static unsafe global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdFormat[] Values ()
		{
			return (global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdFormat[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/google/android/ads/mediationtestsuite/dataobjects/AdFormat;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdFormat));
		}

		/// <summary>
		/// Each access reads the static Java field BANNER again through JNI and wraps it as a
		/// managed peer, releasing the local reference. The other constant getters below follow the
		/// same pattern with their own field names.
		/// </summary>
		public static global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdFormat Banner {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdFormat']/field[@name='BANNER']"
			[global::Android.Runtime.Register ("BANNER")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdFormat> (_members.StaticFields.GetObjectValue ("BANNER.Lcom/google/android/ads/mediationtestsuite/dataobjects/AdFormat;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdFormat BannerInterstitial {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdFormat']/field[@name='BANNER_INTERSTITIAL']"
			[global::Android.Runtime.Register ("BANNER_INTERSTITIAL")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdFormat> (_members.StaticFields.GetObjectValue ("BANNER_INTERSTITIAL.Lcom/google/android/ads/mediationtestsuite/dataobjects/AdFormat;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdFormat Interstitial {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdFormat']/field[@name='INTERSTITIAL']"
			[global::Android.Runtime.Register ("INTERSTITIAL")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdFormat> (_members.StaticFields.GetObjectValue ("INTERSTITIAL.Lcom/google/android/ads/mediationtestsuite/dataobjects/AdFormat;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdFormat Native {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdFormat']/field[@name='NATIVE']"
			[global::Android.Runtime.Register ("NATIVE")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdFormat> (_members.StaticFields.GetObjectValue ("NATIVE.Lcom/google/android/ads/mediationtestsuite/dataobjects/AdFormat;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdFormat Rewarded {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdFormat']/field[@name='REWARDED']"
			[global::Android.Runtime.Register ("REWARDED")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdFormat> (_members.StaticFields.GetObjectValue ("REWARDED.Lcom/google/android/ads/mediationtestsuite/dataobjects/AdFormat;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// UNKNOWN is read like the other constants. It is a real enum value, not a null result, so
		/// code comparing formats can test for it explicitly.
		/// </summary>
		public static global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdFormat Unknown {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdFormat']/field[@name='UNKNOWN']"
			[global::Android.Runtime.Register ("UNKNOWN")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdFormat> (_members.StaticFields.GetObjectValue ("UNKNOWN.Lcom/google/android/ads/mediationtestsuite/dataobjects/AdFormat;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
