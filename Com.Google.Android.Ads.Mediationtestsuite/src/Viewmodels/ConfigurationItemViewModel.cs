/*
 * Exposes a Java view-model class for a configuration item to C# through JNI, so that managed code
 * can call its members and managed subclasses can override them. Each member pairs two pieces. A
 * managed wrapper looks up the Java method by name and signature in the shared _members table and
 * invokes it on this object's handle. A static n_ callback, with a lazily built delegate, lets
 * Java reach the managed implementation. Strings and lists are converted at the boundary, and each
 * returned local reference is handed to a wrapper that takes ownership of it. The abstract
 * members, such as Title, the detail-page texts, Matches and CompareTo(Object), must be
 * implemented by a managed subclass, and their callbacks forward Java calls there.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Ads.Mediationtestsuite.Viewmodels {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.viewmodels']/class[@name='ConfigurationItemViewModel']"
	[global::Android.Runtime.Register ("com/google/android/ads/mediationtestsuite/viewmodels/ConfigurationItemViewModel", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[]{"T extends com.google.android.ads.mediationtestsuite.dataobjects.ConfigurationItem"})]
	public abstract class ConfigurationItemViewModel : global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.DetailItemViewModel, global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IMatchable, global::Java.Lang.IComparable {
		// Member table shared by every wrapper in this class. It resolves the Java class by the
		// registered name and caches method IDs keyed by the "name.signature" strings used below,
		// so each of those strings must match the Java declaration exactly or the lookup fails
		// when the member is first called.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/ads/mediationtestsuite/viewmodels/ConfigurationItemViewModel", typeof (ConfigurationItemViewModel));

		// Raw JNI handle of the Java class, read from the shared table; it is the same value that
		// ThresholdClass reports.
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		// Gives the base object this class's member table in place of its parent's, so calls made
		// through the base resolve against this Java class.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// ThresholdClass and ThresholdType report this class's Java class handle and managed type
		// to the base binding, marking this level of the class hierarchy.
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

		// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		// reference or only borrows it.
		protected ConfigurationItemViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.viewmodels']/class[@name='ConfigurationItemViewModel']/constructor[@name='ConfigurationItemViewModel' and count(parameter)=1 and parameter[1][@type='T']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/google/android/ads/mediationtestsuite/dataobjects/ConfigurationItem;)V", "")]
		protected unsafe ConfigurationItemViewModel (global::Java.Lang.Object configurationItem) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the Java side created the object and is now
			// building its managed peer; returning here avoids creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// Local JNI reference to the item, created only for the duration of this call and
			// freed in the finally block.
			IntPtr native_configurationItem = JNIEnv.ToLocalJniHandle (configurationItem);
			try {
				// One-slot argument array on the stack, matching the single ConfigurationItem
				// parameter in the constructor signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_configurationItem);
				// StartCreateInstance allocates the Java object using GetType, so a managed
				// subclass is created as its own Java class. SetHandle binds the result before
				// FinishCreateInstance runs the Java constructor, so any call that constructor
				// makes back into managed code finds this instance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/android/ads/mediationtestsuite/dataobjects/ConfigurationItem;)V", GetType (), __args);
				// TransferLocalRef: this object takes over the returned local reference as its own
				// handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/android/ads/mediationtestsuite/dataobjects/ConfigurationItem;)V", this, __args);
			} finally {
				// Frees the argument's local reference whether or not construction threw.
				// KeepAlive stops configurationItem from being collected while the JNI calls above
				// were still using its handle.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_configurationItem);
				GC.KeepAlive (configurationItem);
			}
		}

		// Delegate for the getCaptions callback, built on first request and then reused for later
		// requests.
		static Delegate cb_getCaptions;
#pragma warning disable 0169
		// The runtime calls this handler, named as the third Register argument, to obtain the
		// delegate it binds to the Java method when a managed subclass overrides Captions.
		static Delegate GetGetCaptionsHandler ()
		{
			if (cb_getCaptions == null)
				cb_getCaptions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCaptions);
			return cb_getCaptions;
		}

		// Entry point from Java. It looks up the managed peer of the Java object without taking
		// ownership of the reference, reads the overridable Captions property, and returns the
		// result as a local reference to a Java list.
		static IntPtr n_GetCaptions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ConfigurationItemViewModel __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ConfigurationItemViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Caption>.ToLocalJniHandle (__this.Captions);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.viewmodels']/class[@name='ConfigurationItemViewModel']/method[@name='getCaptions' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getCaptions", "()Ljava/util/List;", "GetGetCaptionsHandler")]
		public override unsafe global::System.Collections.Generic.IList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Caption> Captions {
			get {
				// Lookup key: the Java method name, a dot, then its JNI signature (no parameters,
				// returns java.util.List).
				const string __id = "getCaptions.()Ljava/util/List;";
				try {
					// Calls getCaptions on the Java object behind this wrapper; null stands for
					// the empty argument list.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The list wrapper takes over the returned local reference and exposes the
					// Java list as an IList of Caption.
					return global::Android.Runtime.JavaList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Caption>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Cached delegate for the getConfigurationItem callback, created by its handler on first
		// use.
		static Delegate cb_getConfigurationItem;
#pragma warning disable 0169
		static Delegate GetGetConfigurationItemHandler ()
		{
			if (cb_getConfigurationItem == null)
				cb_getConfigurationItem = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConfigurationItem);
			return cb_getConfigurationItem;
		}

		static IntPtr n_GetConfigurationItem (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ConfigurationItemViewModel __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ConfigurationItemViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a local reference to whatever object the managed ConfigurationItem
			// property yields.
			return JNIEnv.ToLocalJniHandle (__this.ConfigurationItem);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.viewmodels']/class[@name='ConfigurationItemViewModel']/method[@name='getConfigurationItem' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getConfigurationItem", "()Lcom/google/android/ads/mediationtestsuite/dataobjects/ConfigurationItem;", "GetGetConfigurationItemHandler")]
		public virtual unsafe global::Java.Lang.Object ConfigurationItem {
			get {
				// The signature returns ConfigurationItem, the bound of the class's type parameter
				// T. The managed property is therefore typed as Java.Lang.Object, and callers cast
				// it to the concrete item type.
				const string __id = "getConfigurationItem.()Lcom/google/android/ads/mediationtestsuite/dataobjects/ConfigurationItem;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject takes over the local reference and returns the managed peer
					// registered for that Java object, or a new wrapper if none exists.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Cached delegate for the getId callback.
		static Delegate cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
			return cb_getId;
		}

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ConfigurationItemViewModel __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ConfigurationItemViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed Id into a new Java string, which becomes the method's return
			// value on the Java side.
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.viewmodels']/class[@name='ConfigurationItemViewModel']/method[@name='getId' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
		public virtual unsafe string Id {
			get {
				const string __id = "getId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Reads the returned Java string into a managed string; TransferLocalRef lets
					// the conversion release the local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Cached delegate for the getName callback.
		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ConfigurationItemViewModel __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ConfigurationItemViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same pattern as n_GetId: reads the managed Name and returns it to Java as a new Java
			// string.
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.viewmodels']/class[@name='ConfigurationItemViewModel']/method[@name='getName' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
		public virtual unsafe string Name {
			get {
				const string __id = "getName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the Java result into a managed string and releases the local
					// reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Cached delegate for the getRTBNetworkConfigs callback.
		static Delegate cb_getRTBNetworkConfigs;
#pragma warning disable 0169
		static Delegate GetGetRTBNetworkConfigsHandler ()
		{
			if (cb_getRTBNetworkConfigs == null)
				cb_getRTBNetworkConfigs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRTBNetworkConfigs);
			return cb_getRTBNetworkConfigs;
		}

		static IntPtr n_GetRTBNetworkConfigs (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ConfigurationItemViewModel __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ConfigurationItemViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Exposes the managed RTBNetworkConfigs list to Java as a local reference to a Java
			// list of NetworkConfig.
			return global::Android.Runtime.JavaList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkConfig>.ToLocalJniHandle (__this.RTBNetworkConfigs);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.viewmodels']/class[@name='ConfigurationItemViewModel']/method[@name='getRTBNetworkConfigs' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getRTBNetworkConfigs", "()Ljava/util/List;", "GetGetRTBNetworkConfigsHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkConfig> RTBNetworkConfigs {
			get {
				const string __id = "getRTBNetworkConfigs.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The returned Java list of NetworkConfig is wrapped as an IList; the wrapper
					// owns the local reference.
					return global::Android.Runtime.JavaList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkConfig>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Declared nullable, so the handler asserts non-null with ! after filling the field on
		// first use.
		static Delegate? cb_getTitle;
#pragma warning disable 0169
		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTitle);
			return cb_getTitle!;
		}

		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			// Title is abstract here, so this callback always lands in a managed subclass's
			// implementation; every concrete subclass therefore decides the text Java reads.
			global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ConfigurationItemViewModel __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ConfigurationItemViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Title);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.viewmodels']/class[@name='ConfigurationItemViewModel']/method[@name='getTitle' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
		public abstract string Title { get; }

		// Cached delegate for the getWaterfallNetworkConfigs callback.
		static Delegate cb_getWaterfallNetworkConfigs;
#pragma warning disable 0169
		static Delegate GetGetWaterfallNetworkConfigsHandler ()
		{
			if (cb_getWaterfallNetworkConfigs == null)
				cb_getWaterfallNetworkConfigs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWaterfallNetworkConfigs);
			return cb_getWaterfallNetworkConfigs;
		}

		static IntPtr n_GetWaterfallNetworkConfigs (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ConfigurationItemViewModel __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ConfigurationItemViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed waterfall list to Java as a Java list reference, mirroring the
			// RTB callback above.
			return global::Android.Runtime.JavaList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkConfig>.ToLocalJniHandle (__this.WaterfallNetworkConfigs);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.viewmodels']/class[@name='ConfigurationItemViewModel']/method[@name='getWaterfallNetworkConfigs' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getWaterfallNetworkConfigs", "()Ljava/util/List;", "GetGetWaterfallNetworkConfigsHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkConfig> WaterfallNetworkConfigs {
			get {
				const string __id = "getWaterfallNetworkConfigs.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the Java list result; the same ownership rule as for the RTB list
					// applies.
					return global::Android.Runtime.JavaList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkConfig>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Delegate for the compareTo overload that takes a ConfigurationItemViewModel, as distinct
		// from the java.lang.Object overload further down.
		static Delegate cb_compareTo_Lcom_google_android_ads_mediationtestsuite_viewmodels_ConfigurationItemViewModel_;
#pragma warning disable 0169
		static Delegate GetCompareTo_Lcom_google_android_ads_mediationtestsuite_viewmodels_ConfigurationItemViewModel_Handler ()
		{
			if (cb_compareTo_Lcom_google_android_ads_mediationtestsuite_viewmodels_ConfigurationItemViewModel_ == null)
				cb_compareTo_Lcom_google_android_ads_mediationtestsuite_viewmodels_ConfigurationItemViewModel_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_CompareTo_Lcom_google_android_ads_mediationtestsuite_viewmodels_ConfigurationItemViewModel_);
			return cb_compareTo_Lcom_google_android_ads_mediationtestsuite_viewmodels_ConfigurationItemViewModel_;
		}

		static int n_CompareTo_Lcom_google_android_ads_mediationtestsuite_viewmodels_ConfigurationItemViewModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_configurationItemViewModel)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ConfigurationItemViewModel __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ConfigurationItemViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java null argument yields a null peer here, which is passed on to CompareTo rather
			// than rejected.
			global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ConfigurationItemViewModel? configurationItemViewModel = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ConfigurationItemViewModel> (native_configurationItemViewModel, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.CompareTo (configurationItemViewModel);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.viewmodels']/class[@name='ConfigurationItemViewModel']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='com.google.android.ads.mediationtestsuite.viewmodels.ConfigurationItemViewModel']]"
		[global::Android.Runtime.Register ("compareTo", "(Lcom/google/android/ads/mediationtestsuite/viewmodels/ConfigurationItemViewModel;)I", "GetCompareTo_Lcom_google_android_ads_mediationtestsuite_viewmodels_ConfigurationItemViewModel_Handler")]
		public virtual unsafe int CompareTo (global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ConfigurationItemViewModel? configurationItemViewModel)
		{
			const string __id = "compareTo.(Lcom/google/android/ads/mediationtestsuite/viewmodels/ConfigurationItemViewModel;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to object makes this a plain reference null test. A null argument is
				// sent to Java as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((object) configurationItemViewModel == null ? IntPtr.Zero : ((global::Java.Lang.Object) configurationItemViewModel).Handle);
				// Returns the Java compareTo result unchanged: negative, zero or positive, as
				// usual for a Comparable ordering.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the argument alive until the Java call has finished using its handle.
				GC.KeepAlive (configurationItemViewModel);
			}
		}

		// Delegate for getConfigurationDetailViewModels, whose two-argument Java signature is
		// (Context, boolean).
		static Delegate cb_getConfigurationDetailViewModels_Landroid_content_Context_Z;
#pragma warning disable 0169
		static Delegate GetGetConfigurationDetailViewModels_Landroid_content_Context_ZHandler ()
		{
			if (cb_getConfigurationDetailViewModels_Landroid_content_Context_Z == null)
				cb_getConfigurationDetailViewModels_Landroid_content_Context_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_GetConfigurationDetailViewModels_Landroid_content_Context_Z);
			return cb_getConfigurationDetailViewModels_Landroid_content_Context_Z;
		}

		static IntPtr n_GetConfigurationDetailViewModels_Landroid_content_Context_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_context, bool unusedIsForSearch)
		{
			// The Java boolean arrives as a plain bool; only the two object handles need peer
			// lookup.
			global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ConfigurationItemViewModel __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ConfigurationItemViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// The managed override's list of item view models is turned into a Java list reference
			// for the caller.
			return global::Android.Runtime.JavaList<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.IListItemViewModel>.ToLocalJniHandle (__this.GetConfigurationDetailViewModels (context, unusedIsForSearch));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.viewmodels']/class[@name='ConfigurationItemViewModel']/method[@name='getConfigurationDetailViewModels' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("getConfigurationDetailViewModels", "(Landroid/content/Context;Z)Ljava/util/List;", "GetGetConfigurationDetailViewModels_Landroid_content_Context_ZHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.IListItemViewModel> GetConfigurationDetailViewModels (global::Android.Content.Context? context, bool unusedIsForSearch)
		{
			const string __id = "getConfigurationDetailViewModels.(Landroid/content/Context;Z)Ljava/util/List;";
			try {
				// Two argument slots, in signature order: the context handle first, then the
				// boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context is sent as a zero handle, so the Java method receives null.
				__args [0] = new JniArgumentValue ((object) context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (unusedIsForSearch);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the Java result as an IList of IListItemViewModel; the wrapper owns the
				// returned local reference.
				return global::Android.Runtime.JavaList<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.IListItemViewModel>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the context wrapper alive until Java has finished with its handle.
				GC.KeepAlive (context);
			}
		}

		// Cached delegate for getDetailPageSearchPlaceholder, which has no managed body here and
		// is left to subclasses.
		static Delegate? cb_getDetailPageSearchPlaceholder_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetDetailPageSearchPlaceholder_Landroid_content_Context_Handler ()
		{
			if (cb_getDetailPageSearchPlaceholder_Landroid_content_Context_ == null)
				cb_getDetailPageSearchPlaceholder_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDetailPageSearchPlaceholder_Landroid_content_Context_);
			return cb_getDetailPageSearchPlaceholder_Landroid_content_Context_!;
		}

		static IntPtr n_GetDetailPageSearchPlaceholder_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves this object's peer, then the context argument, which may be null, before
			// forwarding.
			global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ConfigurationItemViewModel __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ConfigurationItemViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the abstract GetDetailPageSearchPlaceholder and returns its text to Java as a
			// new string.
			return JNIEnv.NewString (__this.GetDetailPageSearchPlaceholder (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.viewmodels']/class[@name='ConfigurationItemViewModel']/method[@name='getDetailPageSearchPlaceholder' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getDetailPageSearchPlaceholder", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetDetailPageSearchPlaceholder_Landroid_content_Context_Handler")]
		public abstract string GetDetailPageSearchPlaceholder (global::Android.Content.Context? p0);

		// Cached delegate for the abstract getDetailPageSubtitle.
		static Delegate? cb_getDetailPageSubtitle_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetDetailPageSubtitle_Landroid_content_Context_Handler ()
		{
			if (cb_getDetailPageSubtitle_Landroid_content_Context_ == null)
				cb_getDetailPageSubtitle_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDetailPageSubtitle_Landroid_content_Context_);
			return cb_getDetailPageSubtitle_Landroid_content_Context_!;
		}

		static IntPtr n_GetDetailPageSubtitle_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ConfigurationItemViewModel __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ConfigurationItemViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards the Java call, with its context, to the subclass's GetDetailPageSubtitle
			// and returns the string to Java.
			return JNIEnv.NewString (__this.GetDetailPageSubtitle (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.viewmodels']/class[@name='ConfigurationItemViewModel']/method[@name='getDetailPageSubtitle' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getDetailPageSubtitle", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetDetailPageSubtitle_Landroid_content_Context_Handler")]
		public abstract string GetDetailPageSubtitle (global::Android.Content.Context? p0);

		// Cached delegate for the abstract getDetailPageTitle.
		static Delegate? cb_getDetailPageTitle_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetDetailPageTitle_Landroid_content_Context_Handler ()
		{
			if (cb_getDetailPageTitle_Landroid_content_Context_ == null)
				cb_getDetailPageTitle_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDetailPageTitle_Landroid_content_Context_);
			return cb_getDetailPageTitle_Landroid_content_Context_!;
		}

		static IntPtr n_GetDetailPageTitle_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ConfigurationItemViewModel __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ConfigurationItemViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns the subclass's GetDetailPageTitle text as a new Java string.
			return JNIEnv.NewString (__this.GetDetailPageTitle (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.viewmodels']/class[@name='ConfigurationItemViewModel']/method[@name='getDetailPageTitle' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getDetailPageTitle", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetDetailPageTitle_Landroid_content_Context_Handler")]
		public abstract string GetDetailPageTitle (global::Android.Content.Context? p0);

		// Cached delegate for the abstract getDetailText.
		static Delegate? cb_getDetailText_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetDetailText_Landroid_content_Context_Handler ()
		{
			if (cb_getDetailText_Landroid_content_Context_ == null)
				cb_getDetailText_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDetailText_Landroid_content_Context_);
			return cb_getDetailText_Landroid_content_Context_!;
		}

		static IntPtr n_GetDetailText_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ConfigurationItemViewModel __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ConfigurationItemViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Sends the subclass's GetDetailText result back to Java as a string.
			return JNIEnv.NewString (__this.GetDetailText (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.viewmodels']/class[@name='ConfigurationItemViewModel']/method[@name='getDetailText' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getDetailText", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetDetailText_Landroid_content_Context_Handler")]
		public abstract string GetDetailText (global::Android.Content.Context? p0);

		// Cached delegate for getTitleText, which this class overrides from its base view model.
		static Delegate cb_getTitleText_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetTitleText_Landroid_content_Context_Handler ()
		{
			if (cb_getTitleText_Landroid_content_Context_ == null)
				cb_getTitleText_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTitleText_Landroid_content_Context_);
			return cb_getTitleText_Landroid_content_Context_;
		}

		static IntPtr n_GetTitleText_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ConfigurationItemViewModel __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ConfigurationItemViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual GetTitleText, so a further managed override, if present, supplies
			// the text.
			return JNIEnv.NewString (__this.GetTitleText (context));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.viewmodels']/class[@name='ConfigurationItemViewModel']/method[@name='getTitleText' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getTitleText", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetTitleText_Landroid_content_Context_Handler")]
		public override unsafe string GetTitleText (global::Android.Content.Context? context)
		{
			const string __id = "getTitleText.(Landroid/content/Context;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context becomes a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((object) context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Converts the returned Java string to managed form and releases the local
				// reference; the ! only silences the nullable warning.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the context alive across the Java call.
				GC.KeepAlive (context);
			}
		}

		// Delegate for matches, the search test this class declares through IMatchable.
		static Delegate cb_matches_Ljava_lang_CharSequence_;
#pragma warning disable 0169
		static Delegate GetMatches_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_matches_Ljava_lang_CharSequence_ == null)
				cb_matches_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Matches_Ljava_lang_CharSequence_);
			return cb_matches_Ljava_lang_CharSequence_;
		}

		static bool n_Matches_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ConfigurationItemViewModel __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ConfigurationItemViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The query text arrives as a CharSequence and is resolved to its managed wrapper
			// before Matches is called.
			global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return __this.Matches (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.viewmodels']/class[@name='ConfigurationItemViewModel']/method[@name='matches' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
		[global::Android.Runtime.Register ("matches", "(Ljava/lang/CharSequence;)Z", "GetMatches_Ljava_lang_CharSequence_Handler")]
		public abstract bool Matches (global::Java.Lang.ICharSequence p0);

		// Convenience overload for managed callers: it wraps a .NET string in a Java string and
		// passes it to the abstract CharSequence overload.
		public bool Matches (string p0)
		{
			// A null query stays null rather than becoming an empty Java string.
			var p1_local = p0 == null ? null : new Java.Lang.String (p0);
			var __result = Matches (p1_local);
			// Disposes the temporary Java string right after the call, releasing its Java
			// reference without waiting for garbage collection; the result has already been
			// captured.
			if (p1_local != null) p1_local.Dispose ();
			return __result;
		}

		// Cached delegate for the shouldShowCheckbox callback.
		static Delegate cb_shouldShowCheckbox;
#pragma warning disable 0169
		static Delegate GetShouldShowCheckboxHandler ()
		{
			if (cb_shouldShowCheckbox == null)
				cb_shouldShowCheckbox = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShouldShowCheckbox);
			return cb_shouldShowCheckbox;
		}

		static bool n_ShouldShowCheckbox (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ConfigurationItemViewModel __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ConfigurationItemViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed ShouldShowCheckbox result to Java as a JNI boolean.
			return __this.ShouldShowCheckbox ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.viewmodels']/class[@name='ConfigurationItemViewModel']/method[@name='shouldShowCheckbox' and count(parameter)=0]"
		[global::Android.Runtime.Register ("shouldShowCheckbox", "()Z", "GetShouldShowCheckboxHandler")]
		public override unsafe bool ShouldShowCheckbox ()
		{
			const string __id = "shouldShowCheckbox.()Z";
			try {
				// Calls the Java boolean method on this object's handle; it takes no arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Delegate for compareTo(Object), the untyped overload required by java.lang.Comparable
		// and exposed here through IComparable.
		static Delegate cb_compareTo_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetCompareTo_Ljava_lang_Object_Handler ()
		{
			if (cb_compareTo_Ljava_lang_Object_ == null)
				cb_compareTo_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_CompareTo_Ljava_lang_Object_);
			return cb_compareTo_Ljava_lang_Object_;
		}

		static int n_CompareTo_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_o)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ConfigurationItemViewModel __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ConfigurationItemViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The other object is resolved to its managed peer and handed to the abstract
			// CompareTo(Object), which each concrete subclass implements.
			global::Java.Lang.Object o = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_o, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.CompareTo (o);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.viewmodels']/class[@name='ConfigurationItemViewModel']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("compareTo", "(Ljava/lang/Object;)I", "GetCompareTo_Ljava_lang_Object_Handler")]
		public abstract int CompareTo (global::Java.Lang.Object o);

	}
}
