/*
 * Exposes the static state and operations of the Java class
 * com/google/android/ads/mediationtestsuite/utils/DataStore to C# by forwarding each property and
 * method through JNI. Every member follows the same path. It takes a constant id made of the Java
 * method name and its JNI signature, packs any arguments into a stack-allocated JniArgumentValue
 * array, invokes the method through the shared _members table, and turns the result into a managed
 * value. The only field is _members, so every read calls Java again instead of returning a cached
 * value. Object arguments stay reachable through GC.KeepAlive until the Java call returns, and
 * Java strings created for arguments are deleted in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Ads.Mediationtestsuite.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='DataStore']"
	[global::Android.Runtime.Register ("com/google/android/ads/mediationtestsuite/utils/DataStore", DoNotGenerateAcw=true)]
	public class DataStore : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI handle of the Java class that _members was built for, which is the same
		/// handle ThresholdClass returns.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base this class's member table, so base-class calls resolve
		/// against the DataStore Java class rather than java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this wrapper's Java class handle to the base class. ThresholdType below reports
		/// the matching managed type, and both come from _members, so they always describe the same
		/// class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the type _members was registered with, typeof(DataStore), even when the instance
		/// is a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. transfer states whether this
		/// wrapper takes over the given reference (for example TransferLocalRef) or leaves it with
		/// the caller (DoNotTransfer).
		/// </summary>
		protected DataStore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='DataStore']/constructor[@name='DataStore' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DataStore () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when construction bound this wrapper to an existing Java
			// instance. Returning early avoids creating and binding a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Passing the runtime type rather than typeof(DataStore) lets StartCreateInstance pick
			// the Java class that matches a managed subclass. "()V" selects the constructor with
			// no parameters.
			var __ctor = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// Attaches the newly allocated Java object to this wrapper and takes ownership of its
			// local reference. This must come between the two Create calls because
			// FinishCreateInstance runs the constructor on this wrapper's handle.
			SetHandle (__ctor.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java "()V" constructor on the object bound above. It has no arguments, so
			// null is passed for the argument pointer.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='DataStore']/method[@name='getAppId' and count(parameter)=0]"
		public static unsafe string AppId {
			[global::Android.Runtime.Register ("getAppId", "()Ljava/lang/String;", "")]
			get {
				// In the signature part of the id, "()Ljava/lang/String;" means the method takes
				// no parameters and returns a java.lang.String.
				const string __id = "getAppId.()Ljava/lang/String;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Converts the returned Java string to a C# string, and TransferLocalRef makes
					// GetString release the local reference afterwards. A Java null comes back as
					// a C# null.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='DataStore']/method[@name='getConfigurationItems' and count(parameter)=0]"
		public static unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.ConfigurationItem> ConfigurationItems {
			[global::Android.Runtime.Register ("getConfigurationItems", "()Ljava/util/Map;", "")]
			get {
				const string __id = "getConfigurationItems.()Ljava/util/Map;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Wraps the returned java.util.Map handle as an IDictionary with string keys
					// and ConfigurationItem values, taking ownership of the local reference.
					return global::Android.Runtime.JavaDictionary<string, global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.ConfigurationItem>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='DataStore']/method[@name='getContext' and count(parameter)=0]"
		public static unsafe global::Android.Content.Context Context {
			[global::Android.Runtime.Register ("getContext", "()Landroid/content/Context;", "")]
			get {
				const string __id = "getContext.()Landroid/content/Context;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetObject returns the existing managed wrapper if the Java object already
					// has one; otherwise it creates a Context wrapper. A null handle gives null.
					return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='DataStore']/method[@name='getDidAcceptDisclaimer' and count(parameter)=0]"
		public static unsafe bool DidAcceptDisclaimer {
			[global::Android.Runtime.Register ("getDidAcceptDisclaimer", "()Z", "")]
			get {
				const string __id = "getDidAcceptDisclaimer.()Z";
				try {
					// The boolean invoke variant matches the "()Z" signature. A Java boolean
					// converts straight to bool, with no reference to release.
					var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
					return __rm;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setDidAcceptDisclaimer", "(Z)V", "")]
			set {
				const string __id = "setDidAcceptDisclaimer.(Z)V";
				try {
					// "(Z)V" takes one boolean and returns nothing, so a one-slot stack array
					// holds the new value.
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='DataStore']/method[@name='getHomeActivityViewModel' and count(parameter)=0]"
		public static unsafe global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.HomeActivityViewModel HomeActivityViewModel {
			[global::Android.Runtime.Register ("getHomeActivityViewModel", "()Lcom/google/android/ads/mediationtestsuite/viewmodels/HomeActivityViewModel;", "")]
			get {
				const string __id = "getHomeActivityViewModel.()Lcom/google/android/ads/mediationtestsuite/viewmodels/HomeActivityViewModel;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// The declared return type in the signature is what lets GetObject type the
					// wrapper as HomeActivityViewModel.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.HomeActivityViewModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='DataStore']/method[@name='getNetworkAdapterDataStore' and count(parameter)=0]"
		public static unsafe global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkAdapterDataStore NetworkAdapterDataStore {
			[global::Android.Runtime.Register ("getNetworkAdapterDataStore", "()Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkAdapterDataStore;", "")]
			get {
				const string __id = "getNetworkAdapterDataStore.()Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkAdapterDataStore;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Converted the same way as Context, with NetworkAdapterDataStore as the
					// wrapper type.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkAdapterDataStore> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='DataStore']/method[@name='getSearchViewModel' and count(parameter)=0]"
		public static unsafe global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ConfigurationItemsFragmentViewModel SearchViewModel {
			[global::Android.Runtime.Register ("getSearchViewModel", "()Lcom/google/android/ads/mediationtestsuite/viewmodels/ConfigurationItemsFragmentViewModel;", "")]
			get {
				// The C# property name follows the Java getter getSearchViewModel, while the value
				// type follows its declared return type, ConfigurationItemsFragmentViewModel.
				const string __id = "getSearchViewModel.()Lcom/google/android/ads/mediationtestsuite/viewmodels/ConfigurationItemsFragmentViewModel;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ConfigurationItemsFragmentViewModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='DataStore']/method[@name='addToAdUnitListeners' and count(parameter)=1 and parameter[1][@type='com.google.android.ads.mediationtestsuite.activities.OnConfigurationItemsStateChangedListener']]"
		[global::Android.Runtime.Register ("addToAdUnitListeners", "(Lcom/google/android/ads/mediationtestsuite/activities/OnConfigurationItemsStateChangedListener;)V", "")]
		public static unsafe void AddToAdUnitListeners (global::Com.Google.Android.Ads.Mediationtestsuite.Activities.IOnConfigurationItemsStateChangedListener listener)
		{
			const string __id = "addToAdUnitListeners.(Lcom/google/android/ads/mediationtestsuite/activities/OnConfigurationItemsStateChangedListener;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null listener is sent as a Java null. A non-null listener must derive from
				// Java.Lang.Object, or the cast throws InvalidCastException before any Java call
				// is made.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the listener's managed wrapper reachable until the Java call has returned,
				// so its handle is not released while Java is still reading it.
				global::System.GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='DataStore']/method[@name='addToNetworkConfigListeners' and count(parameter)=1 and parameter[1][@type='com.google.android.ads.mediationtestsuite.activities.OnNetworkConfigStateChangedListener']]"
		[global::Android.Runtime.Register ("addToNetworkConfigListeners", "(Lcom/google/android/ads/mediationtestsuite/activities/OnNetworkConfigStateChangedListener;)V", "")]
		public static unsafe void AddToNetworkConfigListeners (global::Com.Google.Android.Ads.Mediationtestsuite.Activities.IOnNetworkConfigStateChangedListener listener)
		{
			const string __id = "addToNetworkConfigListeners.(Lcom/google/android/ads/mediationtestsuite/activities/OnNetworkConfigStateChangedListener;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Same null handling and cast requirement as AddToAdUnitListeners, applied to the
				// network-config listener interface.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='DataStore']/method[@name='configurationUpdated' and count(parameter)=1 and parameter[1][@type='com.google.android.ads.mediationtestsuite.dataobjects.ConfigurationItem']]"
		[global::Android.Runtime.Register ("configurationUpdated", "(Lcom/google/android/ads/mediationtestsuite/dataobjects/ConfigurationItem;)V", "")]
		public static unsafe void ConfigurationUpdated (global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.ConfigurationItem configurationItem)
		{
			const string __id = "configurationUpdated.(Lcom/google/android/ads/mediationtestsuite/dataobjects/ConfigurationItem;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The item's existing Java handle is passed directly, so there is nothing to
				// create or delete; a null item becomes a Java null.
				__args [0] = new JniArgumentValue ((configurationItem == null) ? IntPtr.Zero : ((global::Java.Lang.Object) configurationItem).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (configurationItem);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='DataStore']/method[@name='downloadConfigurationItems' and count(parameter)=0]"
		[global::Android.Runtime.Register ("downloadConfigurationItems", "()V", "")]
		public static unsafe void DownloadConfigurationItems ()
		{
			const string __id = "downloadConfigurationItems.()V";
			try {
				// With no arguments and a void "()V" result, null stands in for the argument array
				// and nothing is converted afterwards.
				_members.StaticMethods.InvokeVoidMethod (__id, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='DataStore']/method[@name='getConfigurationItem' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getConfigurationItem", "(Ljava/lang/String;)Lcom/google/android/ads/mediationtestsuite/dataobjects/ConfigurationItem;", "")]
		public static unsafe global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.ConfigurationItem GetConfigurationItem (string configurationId)
		{
			const string __id = "getConfigurationItem.(Ljava/lang/String;)Lcom/google/android/ads/mediationtestsuite/dataobjects/ConfigurationItem;";
			// Copies configurationId into a new Java string whose local reference this method
			// owns. The finally block deletes it even when the call throws, so an exception does
			// not leak the reference.
			IntPtr native_configurationId = global::Android.Runtime.JNIEnv.NewString (configurationId);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_configurationId);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetObject returns null when the Java method returns null, so callers must handle
				// a null item.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.ConfigurationItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_configurationId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='DataStore']/method[@name='getNetworkConfig' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getNetworkConfig", "(I)Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;", "")]
		public static unsafe global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkConfig GetNetworkConfig (int configId)
		{
			const string __id = "getNetworkConfig.(I)Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The int id is passed by value as a JNI int ("(I)"), so unlike
				// GetConfigurationItem there is no local reference to release.
				__args [0] = new JniArgumentValue (configId);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='DataStore']/method[@name='initialize' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("initialize", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
		public static unsafe bool Initialize (global::Android.Content.Context context, string appId)
		{
			const string __id = "initialize.(Landroid/content/Context;Ljava/lang/String;)Z";
			// Only appId needs a new Java string, because context already carries a Java handle.
			IntPtr native_appId = global::Android.Runtime.JNIEnv.NewString (appId);
			try {
				var __args = stackalloc JniArgumentValue [2];
				// Argument order must match "(Landroid/content/Context;Ljava/lang/String;)Z": slot
				// 0 holds the Context and slot 1 the String. A null context is sent as a Java
				// null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_appId);
				// The trailing "Z" in the signature selects InvokeBooleanMethod, and its bool is
				// returned unchanged.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				// Both cleanup steps run whether the Java call returns or throws: the appId string
				// is deleted, and context stays reachable until this point.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_appId);
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='DataStore']/method[@name='networkConfigUpdated' and count(parameter)=1 and parameter[1][@type='com.google.android.ads.mediationtestsuite.dataobjects.NetworkConfig']]"
		[global::Android.Runtime.Register ("networkConfigUpdated", "(Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;)V", "")]
		public static unsafe void NetworkConfigUpdated (global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkConfig networkConfig)
		{
			const string __id = "networkConfigUpdated.(Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Passes the NetworkConfig's handle, or a Java null, and keeps the wrapper alive
				// through the call.
				__args [0] = new JniArgumentValue ((networkConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) networkConfig).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (networkConfig);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='DataStore']/method[@name='notifyListenersOfUpdatedAdUnits' and count(parameter)=0]"
		[global::Android.Runtime.Register ("notifyListenersOfUpdatedAdUnits", "()V", "")]
		public static unsafe void NotifyListenersOfUpdatedAdUnits ()
		{
			const string __id = "notifyListenersOfUpdatedAdUnits.()V";
			try {
				// Takes no arguments and returns nothing, so null replaces the argument array.
				_members.StaticMethods.InvokeVoidMethod (__id, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='DataStore']/method[@name='notifyListenersOfUpdatedNetworkConfig' and count(parameter)=1 and parameter[1][@type='com.google.android.ads.mediationtestsuite.dataobjects.NetworkConfig']]"
		[global::Android.Runtime.Register ("notifyListenersOfUpdatedNetworkConfig", "(Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;)V", "")]
		public static unsafe void NotifyListenersOfUpdatedNetworkConfig (global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkConfig networkConfig)
		{
			const string __id = "notifyListenersOfUpdatedNetworkConfig.(Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((networkConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) networkConfig).Handle);
				// Same argument handling as NetworkConfigUpdated; only the Java method named in
				// __id differs.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (networkConfig);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='DataStore']/method[@name='removeFromAdUnitListeners' and count(parameter)=1 and parameter[1][@type='com.google.android.ads.mediationtestsuite.activities.OnConfigurationItemsStateChangedListener']]"
		[global::Android.Runtime.Register ("removeFromAdUnitListeners", "(Lcom/google/android/ads/mediationtestsuite/activities/OnConfigurationItemsStateChangedListener;)V", "")]
		public static unsafe void RemoveFromAdUnitListeners (global::Com.Google.Android.Ads.Mediationtestsuite.Activities.IOnConfigurationItemsStateChangedListener listener)
		{
			const string __id = "removeFromAdUnitListeners.(Lcom/google/android/ads/mediationtestsuite/activities/OnConfigurationItemsStateChangedListener;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Sends the listener's handle the same way AddToAdUnitListeners does, so passing
				// the same managed listener instance sends the same Java object.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='DataStore']/method[@name='removeFromNetworkConfigListeners' and count(parameter)=1 and parameter[1][@type='com.google.android.ads.mediationtestsuite.activities.OnNetworkConfigStateChangedListener']]"
		[global::Android.Runtime.Register ("removeFromNetworkConfigListeners", "(Lcom/google/android/ads/mediationtestsuite/activities/OnNetworkConfigStateChangedListener;)V", "")]
		public static unsafe void RemoveFromNetworkConfigListeners (global::Com.Google.Android.Ads.Mediationtestsuite.Activities.IOnNetworkConfigStateChangedListener listener)
		{
			const string __id = "removeFromNetworkConfigListeners.(Lcom/google/android/ads/mediationtestsuite/activities/OnNetworkConfigStateChangedListener;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Mirrors AddToNetworkConfigListeners, including the Java.Lang.Object cast
				// requirement and the null handling.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Shared by every member above. It binds the Java class name to typeof(DataStore) and
		/// resolves each __id, such as "getAppId.()Ljava/lang/String;", to the Java method to call.
		/// As a static readonly field it is created once, before any static member first uses it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/ads/mediationtestsuite/utils/DataStore", typeof (DataStore));
	}
}
