/*
 * Gives .NET code access to a Java class that offers five static methods and a no-argument
 * constructor. Each static method packs its arguments into JNI slots and calls the Java method
 * through _members.StaticMethods, using a key made of its name and signature. It then turns the
 * returned local reference into a .NET string, a JavaList or a peer wrapper that takes ownership
 * of it. Local references this file creates for string and list arguments are deleted in finally
 * blocks, so they are freed even when Java throws. The regex and metadata-key constants are C#
 * consts, so callers compile in their values and never read them from Java.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Com.Google.Android.Ads.Mediationtestsuite.Dataobjects;

namespace Com.Google.Android.Ads.Mediationtestsuite.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='MediationConfigClient']"
	[global::Android.Runtime.Register ("com/google/android/ads/mediationtestsuite/utils/MediationConfigClient", DoNotGenerateAcw=true)]
	public partial class MediationConfigClient : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='MediationConfigClient']/field[@name='LOG_TAG']"
		[global::Android.Runtime.Register ("LOG_TAG")]
		public const string LogTag = (string) "gma_test";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='MediationConfigClient']/field[@name='APP_ID_REGEX']"
		[global::Android.Runtime.Register ("APP_ID_REGEX")]
		public const string AppIdRegex = (string) "^ca-app-pub-[0-9]{16}~[0-9]{10}$";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='MediationConfigClient']/field[@name='ADMOB_ADUNIT_ID_REGEX']"
		[global::Android.Runtime.Register ("ADMOB_ADUNIT_ID_REGEX")]
		public const string AdmobAdunitIdRegex = (string) "^ca-app-pub-\\d{16}/\\d{10}$";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='MediationConfigClient']/field[@name='APP_ID_META_DATA']"
		[global::Android.Runtime.Register ("APP_ID_META_DATA")]
		public const string AppIdMetaData = (string) "com.google.android.gms.ads.APPLICATION_ID";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='MediationConfigClient']/field[@name='IS_AD_MANAGER_APP_META_DATA']"
		[global::Android.Runtime.Register ("IS_AD_MANAGER_APP_META_DATA")]
		public const string IsAdManagerAppMetaData = (string) "com.google.android.gms.ads.AD_MANAGER_APP";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='MediationConfigClient']/field[@name='AD_MANAGER_ADUNIT_ID_REGEX']"
		[global::Android.Runtime.Register ("AD_MANAGER_ADUNIT_ID_REGEX")]
		public const string AdManagerAdunitIdRegex = (string) "^/\\d+(/[^/]+)*$";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='MediationConfigClient']/field[@name='AD_MANAGER_APP_ID_REGEX']"
		[global::Android.Runtime.Register ("AD_MANAGER_APP_ID_REGEX")]
		public const string AdManagerAppIdRegex = (string) "^/\\d+~.*$";

		/// <summary>
		/// Member table for this Java class. The static methods look up and cache their method IDs
		/// through it, using keys of the form name.signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/ads/mediationtestsuite/utils/MediationConfigClient", typeof (MediationConfigClient));

		/// <summary>
		/// Raw JNI class reference. It hides the one inherited from Java.Lang.Object.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Directs base-class machinery to this class's member table instead of the base one.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Lets the runtime tell this exact type from a managed subclass when it chooses virtual or
		/// non-virtual dispatch for instance calls. The static methods below do not use it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java instance that already exists. transfer decides whether this wrapper owns
		/// the passed reference or leaves it with the caller.
		/// </summary>
		protected MediationConfigClient (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='MediationConfigClient']/constructor[@name='MediationConfigClient' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MediationConfigClient () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when Java made the object first and the runtime is
			// running this constructor on it. Creating another Java object here would leave this
			// wrapper bound to the wrong one.
			if (Handle != IntPtr.Zero)
				return;

			// Uses GetType() so that a managed subclass gets the Java type registered for it, not
			// the base class. A null pointer is passed for the arguments because the signature ()V
			// has none.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The wrapper takes over the returned reference, so the handle remains valid after
			// this JNI frame ends.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs after SetHandle so that the step that completes construction sees a bound
			// wrapper.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='MediationConfigClient']/method[@name='associateNetworksAndConfigurationItems' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.List&lt;Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Network&gt;'] and parameter[3][@type='java.util.List&lt;Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.ConfigurationItem&gt;']"
		[global::Android.Runtime.Register ("associateNetworksAndConfigurationItems", "(Landroid/content/Context;Ljava/util/List;Ljava/util/List;)V", "")]
		public static unsafe void AssociateNetworksAndConfigurationItems (global::Android.Content.Context? context, global::System.Collections.Generic.IList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Network>? networks, global::System.Collections.Generic.IList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.ConfigurationItem>? configurationItems)
		{
			// Turns both managed lists into Java list objects held as new local references. This
			// method owns those references and deletes them in the finally block.
			IntPtr native_networks = global::Android.Runtime.JavaList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Network>.ToLocalJniHandle (networks);
			IntPtr native_configurationItems = global::Android.Runtime.JavaList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.ConfigurationItem>.ToLocalJniHandle (configurationItems);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null Context is sent as a Java null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_networks);
				__args [2] = new JniArgumentValue (native_configurationItems);
				// A static call, so no instance or virtual dispatch is involved. The key spells a
				// Context and two Lists as arguments and a void result.
				_members.StaticMethods.InvokeVoidMethod ("associateNetworksAndConfigurationItems.(Landroid/content/Context;Ljava/util/List;Ljava/util/List;)V", __args);
			} finally {
				// Deleting in finally frees the list references even if the Java call throws.
				// Local references are a limited per-frame resource, and a managed caller may not
				// return to Java for a long time.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_networks);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_configurationItems);
				// The three wrappers stay reachable until Java returns, because Java was given
				// only their raw handles.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (networks);
				global::System.GC.KeepAlive (configurationItems);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='MediationConfigClient']/method[@name='createGson' and count(parameter)=0]"
		[global::Android.Runtime.Register ("createGson", "()Lcom/google/gson/Gson;", "")]
		public static unsafe global::GoogleGson.Gson CreateGson ()
		{
			// Takes no arguments, so null stands in for the slot pointer. The returned local
			// reference is wrapped as a Gson peer with TransferLocalRef, which makes that peer its
			// owner. GetObject can return an existing wrapper if the Java object already has one.
			return global::Java.Lang.Object.GetObject<global::GoogleGson.Gson> (_members.StaticMethods.InvokeObjectMethod ("createGson.()Lcom/google/gson/Gson;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='MediationConfigClient']/method[@name='getConfigurationsFromCldJson' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']"
		[global::Android.Runtime.Register ("getConfigurationsFromCldJson", "(Lorg/json/JSONObject;)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.ConfigurationItem>? GetConfigurationsFromCldJson (global::Org.Json.JSONObject? cldJson)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Sends a null JSONObject as a Java null.
				__args [0] = new JniArgumentValue ((cldJson == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cldJson).Handle);
				// The key spells one JSONObject argument and a java.util.List result.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getConfigurationsFromCldJson.(Lorg/json/JSONObject;)Ljava/util/List;", __args);
				// TransferLocalRef gives ownership of the returned reference to the JavaList
				// wrapper, which is returned through IList. A Java null yields a null list, which
				// the nullable return type allows.
				return global::Android.Runtime.JavaList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.ConfigurationItem>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps cldJson reachable until after the call, since only its raw handle was
				// given to Java.
				global::System.GC.KeepAlive (cldJson);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='MediationConfigClient']/method[@name='getNetworkAdapterDataStore' and count(parameter)=1 and parameter[1][@type='android.content.Context']"
		[global::Android.Runtime.Register ("getNetworkAdapterDataStore", "(Landroid/content/Context;)Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkAdapterDataStore;", "")]
		public static unsafe global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkAdapterDataStore? GetNetworkAdapterDataStore (global::Android.Content.Context? context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The key spells one Context argument and a NetworkAdapterDataStore result.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getNetworkAdapterDataStore.(Landroid/content/Context;)Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkAdapterDataStore;", __args);
				// Wraps the returned object as a NetworkAdapterDataStore peer that owns the local
				// reference. The nullable return type covers a Java null.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkAdapterDataStore> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='MediationConfigClient']/method[@name='getStringFromFile' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']"
		[global::Android.Runtime.Register ("getStringFromFile", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetStringFromFile (global::Android.Content.Context? context, string? filePath)
		{
			// Creates a new local Java string from filePath. This method owns it and must delete
			// it after the call.
			IntPtr native_filePath = global::Android.Runtime.JNIEnv.NewString (filePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Slot order must follow the signature: Context first, then the String.
				__args [1] = new JniArgumentValue (native_filePath);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getStringFromFile.(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", __args);
				// Reads the returned Java string into a .NET string and, through TransferLocalRef,
				// releases its local reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws, so the argument string's local reference
				// does not outlive this method.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filePath);
				global::System.GC.KeepAlive (context);
			}
		}

	}
}
