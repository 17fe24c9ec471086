/*
 * Exposes Java view-model classes from the mediation test suite library to managed code over JNI,
 * and lets Java call back into managed overrides of them. Each class keeps a static JniPeerMembers
 * table bound to its Java class name. Members look up Java methods by "name.signature" keys in
 * that table, pack arguments into stack-allocated JniArgumentValue arrays, and turn each returned
 * local reference into a managed object or string that takes ownership of it. For calls from Java,
 * each Register attribute names a handler that builds and caches a delegate to a static n_ method;
 * that method resolves the managed peer from the native this pointer and calls the virtual member,
 * so a managed override runs. The abstract class has an invoker subclass that wraps Java instances
 * of it and calls its abstract methods on the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Ads.Mediationtestsuite.Viewmodels {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.viewmodels']/class[@name='NetworkConfigViewModel']"
	[global::Android.Runtime.Register ("com/google/android/ads/mediationtestsuite/viewmodels/NetworkConfigViewModel", DoNotGenerateAcw=true)]
	public class NetworkConfigViewModel : global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.DetailItemViewModel, global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IMatchable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.viewmodels']/class[@name='NetworkConfigViewModel']/method[@name='getCaptions' and count(parameter)=0]"
		public override unsafe global::System.Collections.Generic.IList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Caption> Captions {
			// Links this getter to the Java getCaptions method and its signature, and names
			// GetGetCaptionsHandler as the source of the native callback that is used when a
			// managed subclass overrides Captions.
			[global::Android.Runtime.Register ("getCaptions", "()Ljava/util/List;", "GetGetCaptionsHandler")]
			get {
				// The Java call returns a local reference. TransferLocalRef hands that reference
				// to the JavaList wrapper, so the wrapper owns it and it is not released here.
				return global::Android.Runtime.JavaList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Caption>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCaptions.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.viewmodels']/class[@name='NetworkConfigViewModel']/method[@name='getNetworkConfig' and count(parameter)=0]"
		public virtual unsafe global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkConfig NetworkConfig {
			[global::Android.Runtime.Register ("getNetworkConfig", "()Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;", "GetGetNetworkConfigHandler")]
			get {
				// GetObject turns the returned handle into a managed NetworkConfig. Because of
				// TransferLocalRef, it consumes the local reference, so the caller must not delete
				// it.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkConfig> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getNetworkConfig.()Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.viewmodels']/class[@name='NetworkConfigViewModel']/method[@name='getSortValue' and count(parameter)=0]"
		public virtual unsafe int SortValue {
			[global::Android.Runtime.Register ("getSortValue", "()I", "GetGetSortValueHandler")]
			get {
				// A Java int comes back by value, so there is no reference to own or release,
				// unlike the object-returning getters above.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getSortValue.()I", this, null);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.viewmodels']/class[@name='NetworkConfigViewModel']/constructor[@name='NetworkConfigViewModel' and count(parameter)=1 and parameter[1][@type='com.google.android.ads.mediationtestsuite.dataobjects.NetworkConfig']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;)V", "")]
		public unsafe NetworkConfigViewModel (global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkConfig networkConfig) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this peer, for example
			// when Java created the instance first. Going on would create a second Java object
			// that is not linked to this one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One slot per Java parameter. A null networkConfig is passed to the Java
				// constructor as a null reference, not rejected here.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((networkConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) networkConfig).Handle);
				// Passing this.GetType() lets a managed subclass have its own Java class
				// instantiated instead of the base one.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;)V", this.GetType (), __args);
				// The handle is bound before FinishCreateInstance runs the Java constructor. If
				// the constructor calls back into an overridden method, it can then find this
				// managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;)V", this, __args);
			} finally {
				// Keeps the managed wrapper of networkConfig reachable until the JNI calls return,
				// so its handle stays valid while Java uses it.
				global::System.GC.KeepAlive (networkConfig);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.viewmodels']/class[@name='NetworkConfigViewModel']/method[@name='getDetailText' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getDetailText", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetDetailText_Landroid_content_Context_Handler")]
		public virtual unsafe string GetDetailText (global::Android.Content.Context context)
		{
			// Marshals the context the same way as the constructor: a null context becomes a null
			// Java reference.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDetailText.(Landroid/content/Context;)Ljava/lang/String;", this, __args);
				// GetString copies the Java string into a managed string and releases the local
				// reference. A null Java result gives null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds the context wrapper alive until after the Java call, so its handle is not
				// collected while the call is in progress.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.viewmodels']/class[@name='NetworkConfigViewModel']/method[@name='getTitleText' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getTitleText", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetTitleText_Landroid_content_Context_Handler")]
		public override unsafe string GetTitleText (global::Android.Content.Context context)
		{
			// The same marshalling as GetDetailText. This overrides the base view model's title
			// member, so Java dispatch reaches the Java getTitleText of the actual object.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTitleText.(Landroid/content/Context;)Ljava/lang/String;", this, __args);
				// Converts and releases the returned string reference. A null Java string becomes
				// null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.viewmodels']/class[@name='NetworkConfigViewModel']/method[@name='matches' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
		[global::Android.Runtime.Register ("matches", "(Ljava/lang/CharSequence;)Z", "GetMatches_Ljava_lang_CharSequence_Handler")]
		public virtual unsafe bool Matches (global::Java.Lang.ICharSequence matchQuery)
		{
			// Makes a new local Java reference for the query, or zero for null. It must be deleted
			// in the finally block, because nothing else owns it.
			IntPtr native_matchQuery = global::Android.Runtime.CharSequence.ToLocalJniHandle (matchQuery);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_matchQuery);
				// The Java result is a boolean, so no returned reference needs handling.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("matches.(Ljava/lang/CharSequence;)Z", this, __args);
			} finally {
				// Deletes the local reference made above, on both the success path and the
				// exception path.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_matchQuery);
				global::System.GC.KeepAlive (matchQuery);
			}
		}

		/// <summary>
		/// A convenience overload for plain strings. It is not virtual, so subclasses change
		/// matching by overriding the ICharSequence overload, which this method calls.
		/// </summary>
		public bool Matches (string matchQuery)
		{
			// Wraps the string in a temporary Java string. For a null query it passes null
			// through, and the Java matches method receives a null CharSequence.
			var jls_matchQuery = matchQuery == null ? null : new global::Java.Lang.String (matchQuery);
			var __ret = Matches ((Java.Lang.ICharSequence) jls_matchQuery);
			// Disposes the temporary wrapper right after the call to release its Java reference,
			// instead of waiting for garbage collection.
			if (jls_matchQuery != null)
				jls_matchQuery.Dispose ();
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.viewmodels']/class[@name='NetworkConfigViewModel']/method[@name='shouldShowCheckbox' and count(parameter)=0]"
		[global::Android.Runtime.Register ("shouldShowCheckbox", "()Z", "GetShouldShowCheckboxHandler")]
		public override unsafe bool ShouldShowCheckbox ()
		{
			// Takes no arguments, so it passes null for the argument array.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("shouldShowCheckbox.()Z", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.viewmodels']/class[@name='NetworkConfigViewModel']/method[@name='sortComparator' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("sortComparator", "(Landroid/content/Context;)Ljava/util/Comparator;", "")]
		public static unsafe global::Java.Util.IComparator SortComparator (global::Android.Content.Context context)
		{
			// A static Java method: it is called on the class, not on an instance, so there is no
			// virtual dispatch and no this.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Calls the Java sortComparator through the static method table, using the same
				// signature key as the Register attribute.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("sortComparator.(Landroid/content/Context;)Ljava/util/Comparator;", __args);
				// Wraps the returned Java Comparator as a managed IComparator. TransferLocalRef
				// gives the wrapper ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Util.IComparator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// This table is shared by every member of the class. Lookups use the "name.signature"
		/// strings above, so a typo in a signature is not caught at compile time and only fails
		/// when that member is first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/ads/mediationtestsuite/viewmodels/NetworkConfigViewModel", typeof (NetworkConfigViewModel));

		/// <summary>
		/// Hides the base class_ref and returns the reference to this class's own Java class, not
		/// the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Base-class code calls members through this property, so it must return this class's
		/// table for Java lookups to resolve against NetworkConfigViewModel.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the runtime which Java class and managed type
		/// this binding stands for. The runtime uses that to decide between virtual and non-virtual
		/// dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer decides whether the new peer takes ownership of
		/// javaReference or leaves it to the caller.
		/// </summary>
		protected NetworkConfigViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Cache for the native callback delegate, filled on first request by the handler below.
		/// </summary>
		static Delegate cb_getCaptions;
#pragma warning disable 0169
		/// <summary>
		/// Its name matches the connector string in the Register attribute on Captions. It is
		/// looked up when a managed subclass's Java methods are bound to native code.
		/// </summary>
		static Delegate GetGetCaptionsHandler ()
		{
			// CreateDelegate wraps n_GetCaptions so that a managed exception is raised as a Java
			// exception instead of crossing the JNI boundary.
			if (cb_getCaptions == null)
				cb_getCaptions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCaptions);
			return cb_getCaptions;
		}

		/// <summary>
		/// Called from Java. DoNotTransfer is used because the Java caller still owns native__this.
		/// The returned list is turned into a new local reference for Java to receive.
		/// </summary>
		static IntPtr n_GetCaptions (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Caption>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.NetworkConfigViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Captions);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the getNetworkConfig callback delegate.
		/// </summary>
		static Delegate cb_getNetworkConfig;
#pragma warning disable 0169
		/// <summary>
		/// Looked up through the name in the Register attribute on NetworkConfig.
		/// </summary>
		static Delegate GetGetNetworkConfigHandler ()
		{
			if (cb_getNetworkConfig == null)
				cb_getNetworkConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNetworkConfig);
			return cb_getNetworkConfig;
		}

		/// <summary>
		/// Finds the managed peer and reads the virtual NetworkConfig property, so a managed
		/// override supplies the value that Java gets.
		/// </summary>
		static IntPtr n_GetNetworkConfig (IntPtr jnienv, IntPtr native__this)
		{
			// ToLocalJniHandle gives Java a new local reference to the managed result's Java
			// object.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.NetworkConfigViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).NetworkConfig);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the getSortValue callback delegate.
		/// </summary>
		static Delegate cb_getSortValue;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate only on the first call and then returns the cached one.
		/// </summary>
		static Delegate GetGetSortValueHandler ()
		{
			if (cb_getSortValue == null)
				cb_getSortValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSortValue);
			return cb_getSortValue;
		}

		/// <summary>
		/// The Func signature ends in int because a primitive int goes back to Java directly, with
		/// no handle conversion.
		/// </summary>
		static int n_GetSortValue (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.NetworkConfigViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SortValue;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the getDetailText callback delegate. The field name includes the Java
		/// parameter type, matching the connector string.
		/// </summary>
		static Delegate cb_getDetailText_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate takes three IntPtrs (the environment, this, and the context) and returns a
		/// string handle.
		/// </summary>
		static Delegate GetGetDetailText_Landroid_content_Context_Handler ()
		{
			if (cb_getDetailText_Landroid_content_Context_ == null)
				cb_getDetailText_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDetailText_Landroid_content_Context_);
			return cb_getDetailText_Landroid_content_Context_;
		}

		/// <summary>
		/// Called from Java with borrowed references. Neither native__this nor native_context is
		/// owned by this method.
		/// </summary>
		static IntPtr n_GetDetailText_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.NetworkConfigViewModel __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.NetworkConfigViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the context without taking ownership, because the Java caller keeps its
			// reference.
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// NewString makes a Java string from the managed result for Java to receive.
			return global::Android.Runtime.JNIEnv.NewString (__this.GetDetailText (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the getTitleText callback delegate.
		/// </summary>
		static Delegate cb_getTitleText_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Looked up through the connector name in the Register attribute on GetTitleText.
		/// </summary>
		static Delegate GetGetTitleText_Landroid_content_Context_Handler ()
		{
			if (cb_getTitleText_Landroid_content_Context_ == null)
				cb_getTitleText_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTitleText_Landroid_content_Context_);
			return cb_getTitleText_Landroid_content_Context_;
		}

		/// <summary>
		/// Same pattern as the detail-text callback: resolve the peer, wrap the context, call the
		/// virtual method, and return a new Java string.
		/// </summary>
		static IntPtr n_GetTitleText_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.NetworkConfigViewModel __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.NetworkConfigViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// Calls GetTitleText through the virtual override chain, so the most derived managed
			// implementation runs.
			return global::Android.Runtime.JNIEnv.NewString (__this.GetTitleText (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the matches callback delegate.
		/// </summary>
		static Delegate cb_matches_Ljava_lang_CharSequence_;
#pragma warning disable 0169
		/// <summary>
		/// Builds a delegate that returns bool, matching the Java Z return type.
		/// </summary>
		static Delegate GetMatches_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_matches_Ljava_lang_CharSequence_ == null)
				cb_matches_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Matches_Ljava_lang_CharSequence_);
			return cb_matches_Ljava_lang_CharSequence_;
		}

		/// <summary>
		/// Converts the borrowed CharSequence handle into a managed ICharSequence and calls the
		/// virtual overload, not the string overload.
		/// </summary>
		static bool n_Matches_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_matchQuery)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.NetworkConfigViewModel __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.NetworkConfigViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_matchQuery, JniHandleOwnership.DoNotTransfer);
			return __this.Matches (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the shouldShowCheckbox callback delegate.
		/// </summary>
		static Delegate cb_shouldShowCheckbox;
#pragma warning disable 0169
		/// <summary>
		/// Delegate type takes the environment and this and returns bool.
		/// </summary>
		static Delegate GetShouldShowCheckboxHandler ()
		{
			if (cb_shouldShowCheckbox == null)
				cb_shouldShowCheckbox = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShouldShowCheckbox);
			return cb_shouldShowCheckbox;
		}

		/// <summary>
		/// Resolves the peer from the borrowed this pointer and returns the result of its
		/// ShouldShowCheckbox.
		/// </summary>
		static bool n_ShouldShowCheckbox (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.NetworkConfigViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ShouldShowCheckbox ();
		}
#pragma warning restore 0169

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.viewmodels']/class[@name='RegisterTestDeviceViewModel']"
	[global::Android.Runtime.Register ("com/google/android/ads/mediationtestsuite/viewmodels/RegisterTestDeviceViewModel", DoNotGenerateAcw=true)]
	public class RegisterTestDeviceViewModel : global::Java.Lang.Object, global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.IListItemViewModel {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.viewmodels']/class[@name='RegisterTestDeviceViewModel']/method[@name='getViewType' and count(parameter)=0]"
		public virtual unsafe global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ListItemViewModelViewType ViewType {
			// Links ViewType to the Java getViewType method, which returns a
			// ListItemViewModel$ViewType value.
			[global::Android.Runtime.Register ("getViewType", "()Lcom/google/android/ads/mediationtestsuite/viewmodels/ListItemViewModel$ViewType;", "GetGetViewTypeHandler")]
			get {
				// Wraps the returned Java ViewType object as its managed binding. TransferLocalRef
				// passes ownership of the reference.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ListItemViewModelViewType> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getViewType.()Lcom/google/android/ads/mediationtestsuite/viewmodels/ListItemViewModel$ViewType;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.viewmodels']/class[@name='RegisterTestDeviceViewModel']/constructor[@name='RegisterTestDeviceViewModel' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RegisterTestDeviceViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when this peer is already bound to one.
			if (Handle != IntPtr.Zero)
				return;

			// The constructor takes no arguments, so no argument array is passed.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// Binds the handle before the Java constructor runs, the same order as the
			// NetworkConfigViewModel constructor.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Method table for RegisterTestDeviceViewModel. Every member of this class looks up Java
		/// methods through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/ads/mediationtestsuite/viewmodels/RegisterTestDeviceViewModel", typeof (RegisterTestDeviceViewModel));

		/// <summary>
		/// Hides the inherited class_ref with the reference to this Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points base-class code at this class's own method table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the Java class reference used to choose how calls are dispatched.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the managed type that the previous property's Java class belongs to.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java RegisterTestDeviceViewModel. The ownership of the reference
		/// follows transfer.
		/// </summary>
		protected RegisterTestDeviceViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Cache for the getViewType callback delegate.
		/// </summary>
		static Delegate cb_getViewType;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ViewType and used when a managed subclass overrides
		/// it.
		/// </summary>
		static Delegate GetGetViewTypeHandler ()
		{
			if (cb_getViewType == null)
				cb_getViewType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetViewType);
			return cb_getViewType;
		}

		/// <summary>
		/// Resolves the peer, reads its virtual ViewType, and returns a new local reference to that
		/// value's Java object.
		/// </summary>
		static IntPtr n_GetViewType (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.RegisterTestDeviceViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ViewType);
		}
#pragma warning restore 0169

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.viewmodels']/class[@name='SingleFormatConfigurationItemViewModel']"
	[global::Android.Runtime.Register ("com/google/android/ads/mediationtestsuite/viewmodels/SingleFormatConfigurationItemViewModel", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.google.android.ads.mediationtestsuite.dataobjects.SingleFormatConfigurationItem"})]
	public abstract class SingleFormatConfigurationItemViewModel : global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ConfigurationItemViewModel {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.viewmodels']/class[@name='SingleFormatConfigurationItemViewModel']/method[@name='getFormatString' and count(parameter)=0]"
		public virtual unsafe string FormatString {
			// Links FormatString to the Java getFormatString method.
			[global::Android.Runtime.Register ("getFormatString", "()Ljava/lang/String;", "GetGetFormatStringHandler")]
			get {
				// Copies the Java string into a managed string and releases its local reference. A
				// null Java string gives null.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getFormatString.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Method table for the abstract class. The invoker below builds its own table for the same
		// Java class name.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/ads/mediationtestsuite/viewmodels/SingleFormatConfigurationItemViewModel", typeof (SingleFormatConfigurationItemViewModel));

		// Hides the inherited class_ref with the reference to this abstract Java class.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Used by base-class code to reach the abstract class's members.
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Java class reference for this abstract class, used to choose how calls are dispatched.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// Managed type matching the Java class in ThresholdClass.
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// The only constructor is protected and wraps an existing Java reference. Instances come
		// from Java or from managed subclasses.
		protected SingleFormatConfigurationItemViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Cache for the getFormatString callback delegate.
		static Delegate cb_getFormatString;
#pragma warning disable 0169
		// Named in the Register attribute on FormatString.
		static Delegate GetGetFormatStringHandler ()
		{
			if (cb_getFormatString == null)
				cb_getFormatString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFormatString);
			return cb_getFormatString;
		}

		// Returns the managed FormatString to Java as a new Java string.
		static IntPtr n_GetFormatString (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.SingleFormatConfigurationItemViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).FormatString);
		}
#pragma warning restore 0169

	}

	/// <summary>
	/// The invoker is registered under the same Java class name as the abstract class. It is the
	/// concrete type used to wrap a Java object whose class has no managed binding of its own.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/ads/mediationtestsuite/viewmodels/SingleFormatConfigurationItemViewModel", DoNotGenerateAcw=true)]
	internal class SingleFormatConfigurationItemViewModelInvoker : SingleFormatConfigurationItemViewModel {

		/// <summary>
		/// Only wraps an existing Java reference. The invoker never creates a Java object.
		/// </summary>
		public SingleFormatConfigurationItemViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Uses the invoker's own type in this table, so its ThresholdType differs from the
		/// abstract class's.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/ads/mediationtestsuite/viewmodels/SingleFormatConfigurationItemViewModel", typeof (SingleFormatConfigurationItemViewModelInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the invoker type, the managed type this invoker's calls are checked against.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.viewmodels']/class[@name='SingleFormatConfigurationItemViewModel']/method[@name='getTitle' and count(parameter)=0]"
		public override unsafe string Title {
			// Links the Title override to the Java getTitle method.
			[global::Android.Runtime.Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
			get {
				// InvokeAbstractObjectMethod always dispatches virtually, because an abstract Java
				// method has no base body to call non-virtually.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getTitle.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.viewmodels']/class[@name='SingleFormatConfigurationItemViewModel']/method[@name='getDetailPageSearchPlaceholder' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getDetailPageSearchPlaceholder", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetDetailPageSearchPlaceholder_Landroid_content_Context_Handler")]
		public override unsafe string GetDetailPageSearchPlaceholder (global::Android.Content.Context p0)
		{
			// Same marshalling as the other Context methods: a null p0 becomes a null Java
			// reference.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Calls the Java implementation of the abstract method on the wrapped object.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getDetailPageSearchPlaceholder.(Landroid/content/Context;)Ljava/lang/String;", this, __args);
				// Copies and releases the returned string reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.viewmodels']/class[@name='SingleFormatConfigurationItemViewModel']/method[@name='getDetailPageSubtitle' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getDetailPageSubtitle", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetDetailPageSubtitle_Landroid_content_Context_Handler")]
		public override unsafe string GetDetailPageSubtitle (global::Android.Content.Context p0)
		{
			// Marshals the context argument for getDetailPageSubtitle.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Dispatches to the concrete Java class's getDetailPageSubtitle.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getDetailPageSubtitle.(Landroid/content/Context;)Ljava/lang/String;", this, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.viewmodels']/class[@name='SingleFormatConfigurationItemViewModel']/method[@name='getDetailPageTitle' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getDetailPageTitle", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetDetailPageTitle_Landroid_content_Context_Handler")]
		public override unsafe string GetDetailPageTitle (global::Android.Content.Context p0)
		{
			// Marshals the context argument for getDetailPageTitle.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Dispatches to the concrete Java class's getDetailPageTitle.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getDetailPageTitle.(Landroid/content/Context;)Ljava/lang/String;", this, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.viewmodels']/class[@name='SingleFormatConfigurationItemViewModel']/method[@name='getDetailText' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getDetailText", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetDetailText_Landroid_content_Context_Handler")]
		public override unsafe string GetDetailText (global::Android.Content.Context p0)
		{
			// Marshals the context argument for getDetailText.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Dispatches to the concrete Java class's getDetailText.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getDetailText.(Landroid/content/Context;)Ljava/lang/String;", this, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.viewmodels']/class[@name='SingleFormatConfigurationItemViewModel']/method[@name='matches' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
		[global::Android.Runtime.Register ("matches", "(Ljava/lang/CharSequence;)Z", "GetMatches_Ljava_lang_CharSequence_Handler")]
		public override unsafe bool Matches (global::Java.Lang.ICharSequence p0)
		{
			// A new local reference for the query, or zero for null. It is deleted in the finally
			// block.
			IntPtr native_p0 = global::Android.Runtime.CharSequence.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The abstract call dispatches on the Java object's actual class.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("matches.(Ljava/lang/CharSequence;)Z", this, __args);
			} finally {
				// Releases the local reference even if the Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.viewmodels']/class[@name='SingleFormatConfigurationItemViewModel']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("compareTo", "(Ljava/lang/Object;)I", "GetCompareTo_Ljava_lang_Object_Handler")]
		public override unsafe int CompareTo (global::Java.Lang.Object o)
		{
			// A null o is passed to Java compareTo as a null reference. What happens then is
			// decided by the Java implementation.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((o == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o).Handle);
				// Returns the Java int unchanged. Under the Comparable contract, its sign orders
				// this object against o.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("compareTo.(Ljava/lang/Object;)I", this, __args);
			} finally {
				// Keeps o's wrapper alive until compareTo returns.
				global::System.GC.KeepAlive (o);
			}
		}

	}
}
