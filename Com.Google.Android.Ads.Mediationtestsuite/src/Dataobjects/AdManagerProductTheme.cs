/*
 * Exposes a Java object to .NET code by calling its methods through JNI, and lets Java call back
 * into managed overrides. Each managed member calls its Java method by looking up the name and
 * signature in the shared static _members table. Each Java method also has a pair of static
 * members: a lazily cached delegate getter named in the Register attribute, and an n_ callback
 * that resolves the managed peer and forwards to the virtual member. Strings and objects cross the
 * boundary as JNI references, and each call site converts, transfers or deletes them. Construction
 * must attach the Java handle before any member is called.
 */
#nullable restore
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Ads.Mediationtestsuite.Dataobjects {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdManagerProductTheme']"
	[global::Android.Runtime.Register ("com/google/android/ads/mediationtestsuite/dataobjects/AdManagerProductTheme", DoNotGenerateAcw=true)]
	public class AdManagerProductTheme : global::Java.Lang.Object, global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductTheme {
		/// <summary>
		/// The shared lookup table for the Java class named by this string: every Invoke call below
		/// resolves its method from here, so the string must match the Java class's binary name
		/// exactly or lookups fail at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/ads/mediationtestsuite/dataobjects/AdManagerProductTheme", typeof (AdManagerProductTheme));

		/// <summary>
		/// The raw JNI handle of the Java class, taken from the peer type that _members resolved;
		/// it is not an instance reference.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hidden from the debugger and the editor because it is plumbing; the override hands the
		/// base Java.Lang.Object this type's own member table rather than its parent's.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's Java class to the base Java.Lang.Object, which compares it
		/// against the runtime class of the instance.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the same handle as class_ref, so both stay tied to the one _members lookup.
			get { return class_ref; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass, taken from the same _members table so the two
		/// always describe the same class.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the passed reference or leaves it with the caller.
		/// </summary>
		protected AdManagerProductTheme (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdManagerProductTheme']/constructor[@name='AdManagerProductTheme' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AdManagerProductTheme () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor ran with IntPtr.Zero, so Handle is normally zero here; if a
			// reference was already attached during base construction, returning early keeps it
			// instead of creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Holds the new object's reference between the start and finish steps below.
			JniObjectReference __o;

			// Passing GetType() rather than typeof(AdManagerProductTheme) lets a managed subclass
			// have its own Java counterpart allocated; "()V" selects the Java no-argument
			// constructor.
			__o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The wrapper takes over the local reference, so nothing else may delete it; the
			// handle is set before the Java constructor runs.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor only after SetHandle, so any callback made during Java
			// construction can already find this managed peer by its handle.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		//
		// Java: com.google.android.ads.mediationtestsuite.dataobjects.AdManagerProductTheme.getAdLoadNoFillDescriptionId ()I
		//
		static Delegate cb_getAdLoadNoFillDescriptionId;
		/// <summary>
		/// Builds the callback delegate on first use and caches it in the static field, so later
		/// registrations reuse one instance; there is no lock, so concurrent first calls may each
		/// build a delegate, and both wrap the same method.
		/// </summary>
		static Delegate GetGetAdLoadNoFillDescriptionIdHandler ()
		{
			if (cb_getAdLoadNoFillDescriptionId == null) {
				global::System.Delegate __worker;
				// CreateDelegate wraps n_GetAdLoadNoFillDescriptionId so that a managed exception
				// is handled at the JNI boundary; the _JniMarshal_PP_I cast fixes the shape as env
				// pointer, this pointer, int result.
				__worker = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAdLoadNoFillDescriptionId);
				cb_getAdLoadNoFillDescriptionId = __worker;
			}
			return cb_getAdLoadNoFillDescriptionId;
		}
		/// <summary>
		/// Entry point when Java calls getAdLoadNoFillDescriptionId on an object with a managed
		/// override: native__this is turned back into the managed peer, then the virtual property
		/// runs.
		/// </summary>
		static int n_GetAdLoadNoFillDescriptionId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the JNI caller; GetObject returns the
			// existing peer for that handle or creates a wrapper.
			var __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdManagerProductTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reading the virtual property dispatches to a subclass override if one exists; its
			// int goes back to Java unchanged.
			return __this.AdLoadNoFillDescriptionId;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdManagerProductTheme']/method[@name='getAdLoadNoFillDescriptionId' and count(parameter)=0]"
		public virtual unsafe int AdLoadNoFillDescriptionId {
			// The third argument names the handler getter above, which links the Java getter to
			// the managed callback when a subclass overrides this property.
			[Register ("getAdLoadNoFillDescriptionId", "()I", "GetGetAdLoadNoFillDescriptionIdHandler")]
			get {
				// The "name.signature" key picks the Java method and null means no arguments; the
				// call is virtual on the Java side, so a Java subclass's override also answers.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getAdLoadNoFillDescriptionId.()I", this, null);
			}
		}

		//
		// Java: com.google.android.ads.mediationtestsuite.dataobjects.AdManagerProductTheme.getAdLoadNoFillTitleId ()I
		//
		static Delegate cb_getAdLoadNoFillTitleId;
		/// <summary>
		/// Same lazy caching as the other handlers, here for getAdLoadNoFillTitleId; the delegate
		/// is created at most once per first-use race.
		/// </summary>
		static Delegate GetGetAdLoadNoFillTitleIdHandler ()
		{
			if (cb_getAdLoadNoFillTitleId == null) {
				global::System.Delegate __worker;
				__worker = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAdLoadNoFillTitleId);
				cb_getAdLoadNoFillTitleId = __worker;
			}
			return cb_getAdLoadNoFillTitleId;
		}
		/// <summary>
		/// Resolves the peer from the Java reference and forwards to AdLoadNoFillTitleId, so a
		/// managed override supplies the int Java receives.
		/// </summary>
		static int n_GetAdLoadNoFillTitleId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdManagerProductTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AdLoadNoFillTitleId;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdManagerProductTheme']/method[@name='getAdLoadNoFillTitleId' and count(parameter)=0]"
		public virtual unsafe int AdLoadNoFillTitleId {
			[Register ("getAdLoadNoFillTitleId", "()I", "GetGetAdLoadNoFillTitleIdHandler")]
			get {
				// The "()I" part of the key must match the Java method's descriptor; a mismatch
				// fails at lookup, not at compile time.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getAdLoadNoFillTitleId.()I", this, null);
			}
		}

		//
		// Java: com.google.android.ads.mediationtestsuite.dataobjects.AdManagerProductTheme.getAdLoadNotTestedDescriptionId ()I
		//
		static Delegate cb_getAdLoadNotTestedDescriptionId;
		/// <summary>
		/// Cached delegate getter for getAdLoadNotTestedDescriptionId, named by the Register
		/// attribute on the property below.
		/// </summary>
		static Delegate GetGetAdLoadNotTestedDescriptionIdHandler ()
		{
			if (cb_getAdLoadNotTestedDescriptionId == null) {
				global::System.Delegate __worker;
				__worker = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAdLoadNotTestedDescriptionId);
				cb_getAdLoadNotTestedDescriptionId = __worker;
			}
			return cb_getAdLoadNotTestedDescriptionId;
		}
		/// <summary>
		/// Java-to-managed path for getAdLoadNotTestedDescriptionId; the env and this pointers
		/// arrive in the order the PP_I marshal shape declares.
		/// </summary>
		static int n_GetAdLoadNotTestedDescriptionId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdManagerProductTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AdLoadNotTestedDescriptionId;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdManagerProductTheme']/method[@name='getAdLoadNotTestedDescriptionId' and count(parameter)=0]"
		public virtual unsafe int AdLoadNotTestedDescriptionId {
			[Register ("getAdLoadNotTestedDescriptionId", "()I", "GetGetAdLoadNotTestedDescriptionIdHandler")]
			get {
				// Managed-to-Java path: the int returned by Java passes straight through with no
				// conversion.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getAdLoadNotTestedDescriptionId.()I", this, null);
			}
		}

		//
		// Java: com.google.android.ads.mediationtestsuite.dataobjects.AdManagerProductTheme.getAdSourceConfigurationSectionTitleId ()I
		//
		static Delegate cb_getAdSourceConfigurationSectionTitleId;
		/// <summary>
		/// Delegate getter for getAdSourceConfigurationSectionTitleId; the delegate lives in a
		/// static field so it stays reachable while Java holds the registered callback.
		/// </summary>
		static Delegate GetGetAdSourceConfigurationSectionTitleIdHandler ()
		{
			if (cb_getAdSourceConfigurationSectionTitleId == null) {
				global::System.Delegate __worker;
				__worker = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAdSourceConfigurationSectionTitleId);
				cb_getAdSourceConfigurationSectionTitleId = __worker;
			}
			return cb_getAdSourceConfigurationSectionTitleId;
		}
		/// <summary>
		/// Forwards a Java call to the managed AdSourceConfigurationSectionTitleId, taking no
		/// ownership of native__this.
		/// </summary>
		static int n_GetAdSourceConfigurationSectionTitleId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdManagerProductTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AdSourceConfigurationSectionTitleId;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdManagerProductTheme']/method[@name='getAdSourceConfigurationSectionTitleId' and count(parameter)=0]"
		public virtual unsafe int AdSourceConfigurationSectionTitleId {
			[Register ("getAdSourceConfigurationSectionTitleId", "()I", "GetGetAdSourceConfigurationSectionTitleIdHandler")]
			get {
				// Plain int call with no arguments; nothing has to be freed afterwards because no
				// reference was created.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getAdSourceConfigurationSectionTitleId.()I", this, null);
			}
		}

		//
		// Java: com.google.android.ads.mediationtestsuite.dataobjects.AdManagerProductTheme.getAdSourcePageOpenBiddingAdSourcesHeaderId ()I
		//
		static Delegate cb_getAdSourcePageOpenBiddingAdSourcesHeaderId;
		/// <summary>
		/// Handler getter for getAdSourcePageOpenBiddingAdSourcesHeaderId, using the same lazy
		/// pattern as the getters above.
		/// </summary>
		static Delegate GetGetAdSourcePageOpenBiddingAdSourcesHeaderIdHandler ()
		{
			if (cb_getAdSourcePageOpenBiddingAdSourcesHeaderId == null) {
				global::System.Delegate __worker;
				__worker = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAdSourcePageOpenBiddingAdSourcesHeaderId);
				cb_getAdSourcePageOpenBiddingAdSourcesHeaderId = __worker;
			}
			return cb_getAdSourcePageOpenBiddingAdSourcesHeaderId;
		}
		/// <summary>
		/// Callback that lets a managed override of AdSourcePageOpenBiddingAdSourcesHeaderId answer
		/// calls made from Java.
		/// </summary>
		static int n_GetAdSourcePageOpenBiddingAdSourcesHeaderId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdManagerProductTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AdSourcePageOpenBiddingAdSourcesHeaderId;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdManagerProductTheme']/method[@name='getAdSourcePageOpenBiddingAdSourcesHeaderId' and count(parameter)=0]"
		public virtual unsafe int AdSourcePageOpenBiddingAdSourcesHeaderId {
			[Register ("getAdSourcePageOpenBiddingAdSourcesHeaderId", "()I", "GetGetAdSourcePageOpenBiddingAdSourcesHeaderIdHandler")]
			get {
				// Invokes the Java getter virtually by its "name.signature" key and returns the
				// int.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getAdSourcePageOpenBiddingAdSourcesHeaderId.()I", this, null);
			}
		}

		//
		// Java: com.google.android.ads.mediationtestsuite.dataobjects.AdManagerProductTheme.getAdSourcePageWaterfallAdSourcesHeaderId ()I
		//
		static Delegate cb_getAdSourcePageWaterfallAdSourcesHeaderId;
		/// <summary>
		/// Lazily built delegate for getAdSourcePageWaterfallAdSourcesHeaderId callbacks.
		/// </summary>
		static Delegate GetGetAdSourcePageWaterfallAdSourcesHeaderIdHandler ()
		{
			if (cb_getAdSourcePageWaterfallAdSourcesHeaderId == null) {
				global::System.Delegate __worker;
				__worker = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAdSourcePageWaterfallAdSourcesHeaderId);
				cb_getAdSourcePageWaterfallAdSourcesHeaderId = __worker;
			}
			return cb_getAdSourcePageWaterfallAdSourcesHeaderId;
		}
		/// <summary>
		/// Rebuilds the managed peer from native__this and returns
		/// AdSourcePageWaterfallAdSourcesHeaderId to Java.
		/// </summary>
		static int n_GetAdSourcePageWaterfallAdSourcesHeaderId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdManagerProductTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AdSourcePageWaterfallAdSourcesHeaderId;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdManagerProductTheme']/method[@name='getAdSourcePageWaterfallAdSourcesHeaderId' and count(parameter)=0]"
		public virtual unsafe int AdSourcePageWaterfallAdSourcesHeaderId {
			[Register ("getAdSourcePageWaterfallAdSourcesHeaderId", "()I", "GetGetAdSourcePageWaterfallAdSourcesHeaderIdHandler")]
			get {
				// No argument array is needed, so null is passed for the arguments.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getAdSourcePageWaterfallAdSourcesHeaderId.()I", this, null);
			}
		}

		//
		// Java: com.google.android.ads.mediationtestsuite.dataobjects.AdManagerProductTheme.getAdUnitPageSearchPlaceholderId ()I
		//
		static Delegate cb_getAdUnitPageSearchPlaceholderId;
		/// <summary>
		/// Delegate getter for getAdUnitPageSearchPlaceholderId, created once and then reused.
		/// </summary>
		static Delegate GetGetAdUnitPageSearchPlaceholderIdHandler ()
		{
			if (cb_getAdUnitPageSearchPlaceholderId == null) {
				global::System.Delegate __worker;
				__worker = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAdUnitPageSearchPlaceholderId);
				cb_getAdUnitPageSearchPlaceholderId = __worker;
			}
			return cb_getAdUnitPageSearchPlaceholderId;
		}
		/// <summary>
		/// Java-side calls of getAdUnitPageSearchPlaceholderId reach a managed override through
		/// here.
		/// </summary>
		static int n_GetAdUnitPageSearchPlaceholderId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdManagerProductTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AdUnitPageSearchPlaceholderId;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdManagerProductTheme']/method[@name='getAdUnitPageSearchPlaceholderId' and count(parameter)=0]"
		public virtual unsafe int AdUnitPageSearchPlaceholderId {
			[Register ("getAdUnitPageSearchPlaceholderId", "()I", "GetGetAdUnitPageSearchPlaceholderIdHandler")]
			get {
				// Returns the int that the Java getAdUnitPageSearchPlaceholderId produces for this
				// instance.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getAdUnitPageSearchPlaceholderId.()I", this, null);
			}
		}

		//
		// Java: com.google.android.ads.mediationtestsuite.dataobjects.AdManagerProductTheme.getAdapterInitializationHelpUrl ()Ljava/lang/String;
		//
		static Delegate cb_getAdapterInitializationHelpUrl;
		/// <summary>
		/// The _JniMarshal_PP_L shape differs from the int getters: the callback returns a JNI
		/// object reference (IntPtr) rather than an int.
		/// </summary>
		static Delegate GetGetAdapterInitializationHelpUrlHandler ()
		{
			if (cb_getAdapterInitializationHelpUrl == null) {
				global::System.Delegate __worker;
				__worker = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdapterInitializationHelpUrl);
				cb_getAdapterInitializationHelpUrl = __worker;
			}
			return cb_getAdapterInitializationHelpUrl;
		}
		/// <summary>
		/// Callback for getAdapterInitializationHelpUrl; the result is a Java string reference, not
		/// a managed string.
		/// </summary>
		static IntPtr n_GetAdapterInitializationHelpUrl (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdManagerProductTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString turns the managed string into a new Java string local reference, which
			// passes to the JNI caller as the return value.
			return JNIEnv.NewString (__this.AdapterInitializationHelpUrl);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdManagerProductTheme']/method[@name='getAdapterInitializationHelpUrl' and count(parameter)=0]"
		public virtual unsafe string? AdapterInitializationHelpUrl {
			[Register ("getAdapterInitializationHelpUrl", "()Ljava/lang/String;", "GetGetAdapterInitializationHelpUrlHandler")]
			get {
				// The object result is converted to a managed string, and TransferLocalRef frees
				// the Java local reference afterwards; the string? type allows a null result.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAdapterInitializationHelpUrl.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		//
		// Java: com.google.android.ads.mediationtestsuite.dataobjects.AdManagerProductTheme.getDisclaimerUrl ()Ljava/lang/String;
		//
		static Delegate cb_getDisclaimerUrl;
		/// <summary>
		/// Delegate getter for getDisclaimerUrl, using the object-returning PP_L shape.
		/// </summary>
		static Delegate GetGetDisclaimerUrlHandler ()
		{
			if (cb_getDisclaimerUrl == null) {
				global::System.Delegate __worker;
				__worker = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDisclaimerUrl);
				cb_getDisclaimerUrl = __worker;
			}
			return cb_getDisclaimerUrl;
		}
		/// <summary>
		/// Converts the managed DisclaimerUrl into a Java string reference for the JNI caller.
		/// </summary>
		static IntPtr n_GetDisclaimerUrl (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdManagerProductTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.DisclaimerUrl);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdManagerProductTheme']/method[@name='getDisclaimerUrl' and count(parameter)=0]"
		public virtual unsafe string? DisclaimerUrl {
			[Register ("getDisclaimerUrl", "()Ljava/lang/String;", "GetGetDisclaimerUrlHandler")]
			get {
				// Same string round trip as AdapterInitializationHelpUrl: invoke, take ownership
				// of the local reference, convert, release.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDisclaimerUrl.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		//
		// Java: com.google.android.ads.mediationtestsuite.dataobjects.AdManagerProductTheme.getHomePageSubtitle ()Ljava/lang/String;
		//
		static Delegate cb_getHomePageSubtitle;
		/// <summary>
		/// Lazily built delegate for getHomePageSubtitle callbacks.
		/// </summary>
		static Delegate GetGetHomePageSubtitleHandler ()
		{
			if (cb_getHomePageSubtitle == null) {
				global::System.Delegate __worker;
				__worker = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHomePageSubtitle);
				cb_getHomePageSubtitle = __worker;
			}
			return cb_getHomePageSubtitle;
		}
		/// <summary>
		/// Callback that hands Java the managed HomePageSubtitle as a new Java string.
		/// </summary>
		static IntPtr n_GetHomePageSubtitle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdManagerProductTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.HomePageSubtitle);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdManagerProductTheme']/method[@name='getHomePageSubtitle' and count(parameter)=0]"
		public virtual unsafe string? HomePageSubtitle {
			[Register ("getHomePageSubtitle", "()Ljava/lang/String;", "GetGetHomePageSubtitleHandler")]
			get {
				// Each read makes a fresh Java call and a new managed string; nothing is cached on
				// the managed side.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getHomePageSubtitle.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		//
		// Java: com.google.android.ads.mediationtestsuite.dataobjects.AdManagerProductTheme.getProductStyleId ()I
		//
		static Delegate cb_getProductStyleId;
		/// <summary>
		/// Delegate getter for getProductStyleId, an int-returning callback like the earlier
		/// getters.
		/// </summary>
		static Delegate GetGetProductStyleIdHandler ()
		{
			if (cb_getProductStyleId == null) {
				global::System.Delegate __worker;
				__worker = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetProductStyleId);
				cb_getProductStyleId = __worker;
			}
			return cb_getProductStyleId;
		}
		/// <summary>
		/// Lets a managed override of ProductStyleId answer Java calls.
		/// </summary>
		static int n_GetProductStyleId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdManagerProductTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ProductStyleId;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdManagerProductTheme']/method[@name='getProductStyleId' and count(parameter)=0]"
		public virtual unsafe int ProductStyleId {
			[Register ("getProductStyleId", "()I", "GetGetProductStyleIdHandler")]
			get {
				// Int call with no arguments; the value is returned exactly as Java produced it.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getProductStyleId.()I", this, null);
			}
		}

		//
		// Java: com.google.android.ads.mediationtestsuite.dataobjects.AdManagerProductTheme.getRegisterTestDevicesHelpUrl ()Ljava/lang/String;
		//
		static Delegate cb_getRegisterTestDevicesHelpUrl;
		/// <summary>
		/// Delegate getter for getRegisterTestDevicesHelpUrl.
		/// </summary>
		static Delegate GetGetRegisterTestDevicesHelpUrlHandler ()
		{
			if (cb_getRegisterTestDevicesHelpUrl == null) {
				global::System.Delegate __worker;
				__worker = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRegisterTestDevicesHelpUrl);
				cb_getRegisterTestDevicesHelpUrl = __worker;
			}
			return cb_getRegisterTestDevicesHelpUrl;
		}
		/// <summary>
		/// Returns the managed RegisterTestDevicesHelpUrl to Java as a new local string reference.
		/// </summary>
		static IntPtr n_GetRegisterTestDevicesHelpUrl (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdManagerProductTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.RegisterTestDevicesHelpUrl);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdManagerProductTheme']/method[@name='getRegisterTestDevicesHelpUrl' and count(parameter)=0]"
		public virtual unsafe string? RegisterTestDevicesHelpUrl {
			[Register ("getRegisterTestDevicesHelpUrl", "()Ljava/lang/String;", "GetGetRegisterTestDevicesHelpUrlHandler")]
			get {
				// Invokes the Java getter and converts the result, releasing the local reference
				// through TransferLocalRef.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getRegisterTestDevicesHelpUrl.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		//
		// Java: com.google.android.ads.mediationtestsuite.dataobjects.AdManagerProductTheme.buildTestDeviceRegistrationUrl(java.lang.String)Ljava/lang/String;
		//
		static Delegate cb_buildTestDeviceRegistrationUrl_Ljava_lang_String_;
		/// <summary>
		/// The PPL_L shape adds one object argument: env, this, the deviceId string reference, and
		/// an object result.
		/// </summary>
		static Delegate GetBuildTestDeviceRegistrationUrl_Ljava_lang_String_Handler ()
		{
			if (cb_buildTestDeviceRegistrationUrl_Ljava_lang_String_ == null) {
				global::System.Delegate __worker;
				__worker = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_BuildTestDeviceRegistrationUrl_Ljava_lang_String_);
				cb_buildTestDeviceRegistrationUrl_Ljava_lang_String_ = __worker;
			}
			return cb_buildTestDeviceRegistrationUrl_Ljava_lang_String_;
		}
		/// <summary>
		/// Entry for Java calls of buildTestDeviceRegistrationUrl with a managed override; both the
		/// argument and the result cross as JNI references.
		/// </summary>
		static IntPtr n_BuildTestDeviceRegistrationUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceId)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdManagerProductTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer because the JNI caller still owns native_deviceId; it is only read
			// into a managed string here.
			var deviceId = JNIEnv.GetString (native_deviceId, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new Java string local reference returned to the caller.
			return JNIEnv.NewString (__this.BuildTestDeviceRegistrationUrl (deviceId));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdManagerProductTheme']/method[@name='buildTestDeviceRegistrationUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("buildTestDeviceRegistrationUrl", "(Ljava/lang/String;)Ljava/lang/String;", "GetBuildTestDeviceRegistrationUrl_Ljava_lang_String_Handler")]
		public virtual unsafe string? BuildTestDeviceRegistrationUrl (string? deviceId)
		{
			// Creates a Java string local reference that this method owns; the finally block below
			// must delete it.
			IntPtr native_deviceId = JNIEnv.NewString (deviceId);
			// The try spans the Java call so the argument reference is deleted even if Java
			// throws.
			try {
				// stackalloc holds the single argument slot without a heap allocation; its length
				// must match the one parameter in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_deviceId);
				// Invokes the Java method virtually with deviceId as its only argument.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("buildTestDeviceRegistrationUrl.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// Takes ownership of the returned local reference, converts it to a managed string
				// and frees the reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the local reference keeps repeated calls from filling the JNI local
				// reference table.
				JNIEnv.DeleteLocalRef (native_deviceId);
			}
		}

		//
		// Java: com.google.android.ads.mediationtestsuite.dataobjects.AdManagerProductTheme.getAdUnitPageNoAdUnitsFoundId(com.google.android.ads.mediationtestsuite.utils.logging.TestSuiteTabViewEvent.ViewType)I
		//
		static Delegate cb_getAdUnitPageNoAdUnitsFoundId_Lcom_google_android_ads_mediationtestsuite_utils_logging_TestSuiteTabViewEvent_ViewType_;
		/// <summary>
		/// Handler getter for getAdUnitPageNoAdUnitsFoundId; PPL_I means one object argument and an
		/// int result.
		/// </summary>
		static Delegate GetGetAdUnitPageNoAdUnitsFoundId_Lcom_google_android_ads_mediationtestsuite_utils_logging_TestSuiteTabViewEvent_ViewType_Handler ()
		{
			if (cb_getAdUnitPageNoAdUnitsFoundId_Lcom_google_android_ads_mediationtestsuite_utils_logging_TestSuiteTabViewEvent_ViewType_ == null) {
				global::System.Delegate __worker;
				__worker = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetAdUnitPageNoAdUnitsFoundId_Lcom_google_android_ads_mediationtestsuite_utils_logging_TestSuiteTabViewEvent_ViewType_);
				cb_getAdUnitPageNoAdUnitsFoundId_Lcom_google_android_ads_mediationtestsuite_utils_logging_TestSuiteTabViewEvent_ViewType_ = __worker;
			}
			return cb_getAdUnitPageNoAdUnitsFoundId_Lcom_google_android_ads_mediationtestsuite_utils_logging_TestSuiteTabViewEvent_ViewType_;
		}
		/// <summary>
		/// Callback for Java calls with a ViewType argument; the enum-like Java object arrives as a
		/// raw reference.
		/// </summary>
		static int n_GetAdUnitPageNoAdUnitsFoundId_Lcom_google_android_ads_mediationtestsuite_utils_logging_TestSuiteTabViewEvent_ViewType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewType)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdManagerProductTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps native_viewType as a managed ViewType without taking ownership; the caller
			// keeps its reference.
			var viewType = global::Java.Lang.Object.GetObject<Com.Google.Android.Ads.Mediationtestsuite.Utils.Logging.TestSuiteTabViewEvent.ViewType> (native_viewType, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual method so a managed override chooses the int returned to
			// Java.
			return __this.GetAdUnitPageNoAdUnitsFoundId (viewType);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdManagerProductTheme']/method[@name='getAdUnitPageNoAdUnitsFoundId' and count(parameter)=1 and parameter[1][@type='com.google.android.ads.mediationtestsuite.utils.logging.TestSuiteTabViewEvent.ViewType']]"
		[Register ("getAdUnitPageNoAdUnitsFoundId", "(Lcom/google/android/ads/mediationtestsuite/utils/logging/TestSuiteTabViewEvent$ViewType;)I", "GetGetAdUnitPageNoAdUnitsFoundId_Lcom_google_android_ads_mediationtestsuite_utils_logging_TestSuiteTabViewEvent_ViewType_Handler")]
		public virtual unsafe int GetAdUnitPageNoAdUnitsFoundId (global::Com.Google.Android.Ads.Mediationtestsuite.Utils.Logging.TestSuiteTabViewEvent.ViewType? viewType)
		{
			// No reference is created here, so the finally block only has to keep viewType alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null viewType is passed as IntPtr.Zero, which Java receives as null; otherwise
				// the wrapper's existing handle is passed unchanged.
				__args [0] = new JniArgumentValue ((viewType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewType).Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getAdUnitPageNoAdUnitsFoundId.(Lcom/google/android/ads/mediationtestsuite/utils/logging/TestSuiteTabViewEvent$ViewType;)I", this, __args);
			} finally {
				// KeepAlive holds the managed wrapper reachable until the Java call returns, so
				// its handle cannot be released mid-call by collection.
				GC.KeepAlive (viewType);
			}
		}

		//
		// Java: com.google.android.ads.mediationtestsuite.dataobjects.AdManagerProductTheme.getConfigurationItemViewModel(com.google.android.ads.mediationtestsuite.dataobjects.ConfigurationItem)Lcom/google/android/ads/mediationtestsuite/viewmodels/ConfigurationItemViewModel;
		//
		static Delegate cb_getConfigurationItemViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_ConfigurationItem_;
		/// <summary>
		/// Handler getter for getConfigurationItemViewModel, which takes one object and returns one
		/// object.
		/// </summary>
		static Delegate GetGetConfigurationItemViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_ConfigurationItem_Handler ()
		{
			if (cb_getConfigurationItemViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_ConfigurationItem_ == null) {
				global::System.Delegate __worker;
				__worker = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetConfigurationItemViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_ConfigurationItem_);
				cb_getConfigurationItemViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_ConfigurationItem_ = __worker;
			}
			return cb_getConfigurationItemViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_ConfigurationItem_;
		}
		/// <summary>
		/// Callback that turns the Java ConfigurationItem into a managed peer, calls the managed
		/// method and returns a Java reference to the view model.
		/// </summary>
		static IntPtr n_GetConfigurationItemViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_ConfigurationItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_configurationItem)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdManagerProductTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer: the ConfigurationItem reference stays owned by the JNI caller.
			var configurationItem = global::Java.Lang.Object.GetObject<Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.ConfigurationItem> (native_configurationItem, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle produces a new local reference for the returned view model, which
			// the JNI caller owns from then on.
			return JNIEnv.ToLocalJniHandle (__this.GetConfigurationItemViewModel (configurationItem));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdManagerProductTheme']/method[@name='getConfigurationItemViewModel' and count(parameter)=1 and parameter[1][@type='com.google.android.ads.mediationtestsuite.dataobjects.ConfigurationItem']]"
		[Register ("getConfigurationItemViewModel", "(Lcom/google/android/ads/mediationtestsuite/dataobjects/ConfigurationItem;)Lcom/google/android/ads/mediationtestsuite/viewmodels/ConfigurationItemViewModel;", "GetGetConfigurationItemViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_ConfigurationItem_Handler")]
		public virtual unsafe global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ConfigurationItemViewModel? GetConfigurationItemViewModel (global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.ConfigurationItem? configurationItem)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes a Java null; a non-null item passes its existing handle, so no
				// reference needs deleting afterwards.
				__args [0] = new JniArgumentValue ((configurationItem == null) ? IntPtr.Zero : ((global::Java.Lang.Object) configurationItem).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getConfigurationItemViewModel.(Lcom/google/android/ads/mediationtestsuite/dataobjects/ConfigurationItem;)Lcom/google/android/ads/mediationtestsuite/viewmodels/ConfigurationItemViewModel;", this, __args);
				// GetObject reuses an existing wrapper for the returned reference or creates one,
				// and TransferLocalRef hands it the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ConfigurationItemViewModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps configurationItem alive until after the Java call has used its handle.
				GC.KeepAlive (configurationItem);
			}
		}

		//
		// Java: com.google.android.ads.mediationtestsuite.dataobjects.AdManagerProductTheme.getHomeActivityViewModel(java.util.Collection)Lcom/google/android/ads/mediationtestsuite/viewmodels/HomeActivityViewModel;
		//
		static Delegate cb_getHomeActivityViewModel_Ljava_util_Collection_;
		/// <summary>
		/// Handler getter for getHomeActivityViewModel, whose argument is a java.util.Collection.
		/// </summary>
		static Delegate GetGetHomeActivityViewModel_Ljava_util_Collection_Handler ()
		{
			if (cb_getHomeActivityViewModel_Ljava_util_Collection_ == null) {
				global::System.Delegate __worker;
				__worker = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetHomeActivityViewModel_Ljava_util_Collection_);
				cb_getHomeActivityViewModel_Ljava_util_Collection_ = __worker;
			}
			return cb_getHomeActivityViewModel_Ljava_util_Collection_;
		}
		/// <summary>
		/// Callback that exposes the Java collection to the managed method as an ICollection of
		/// ConfigurationItem.
		/// </summary>
		static IntPtr n_GetHomeActivityViewModel_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_configurationItems)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdManagerProductTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// FromJniHandle wraps the Java collection for managed use; DoNotTransfer leaves the
			// reference with the JNI caller.
			var configurationItems = global::Android.Runtime.JavaCollection<Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.ConfigurationItem>.FromJniHandle (native_configurationItems, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the managed method's view model, or to whatever
			// Java object backs it.
			return JNIEnv.ToLocalJniHandle (__this.GetHomeActivityViewModel (configurationItems));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdManagerProductTheme']/method[@name='getHomeActivityViewModel' and count(parameter)=1 and parameter[1][@type='java.util.Collection']]"
		[Register ("getHomeActivityViewModel", "(Ljava/util/Collection;)Lcom/google/android/ads/mediationtestsuite/viewmodels/HomeActivityViewModel;", "GetGetHomeActivityViewModel_Ljava_util_Collection_Handler")]
		public virtual unsafe global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.HomeActivityViewModel? GetHomeActivityViewModel (global::System.Collections.Generic.ICollection<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.ConfigurationItem>? configurationItems)
		{
			// Converts the managed collection into a Java collection local reference that this
			// method owns; unlike the single-object parameters, this reference must be deleted
			// afterwards.
			IntPtr native_configurationItems = global::Android.Runtime.JavaCollection<Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.ConfigurationItem>.ToLocalJniHandle (configurationItems);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_configurationItems);
				// Invokes the Java method with the collection as its only argument.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getHomeActivityViewModel.(Ljava/util/Collection;)Lcom/google/android/ads/mediationtestsuite/viewmodels/HomeActivityViewModel;", this, __args);
				// Wraps the returned HomeActivityViewModel reference and takes ownership of it.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.HomeActivityViewModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the collection reference made by ToLocalJniHandle above; KeepAlive then
				// holds the managed collection reachable through the whole call.
				JNIEnv.DeleteLocalRef (native_configurationItems);
				GC.KeepAlive (configurationItems);
			}
		}

		//
		// Java: com.google.android.ads.mediationtestsuite.dataobjects.AdManagerProductTheme.getNetworkConfigDetailViewModel(com.google.android.ads.mediationtestsuite.dataobjects.NetworkConfig)Lcom/google/android/ads/mediationtestsuite/viewmodels/NetworkConfigDetailViewModel;
		//
		static Delegate cb_getNetworkConfigDetailViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_NetworkConfig_;
		/// <summary>
		/// Handler getter for getNetworkConfigDetailViewModel, in the same one-object-in,
		/// one-object-out shape.
		/// </summary>
		static Delegate GetGetNetworkConfigDetailViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_NetworkConfig_Handler ()
		{
			if (cb_getNetworkConfigDetailViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_NetworkConfig_ == null) {
				global::System.Delegate __worker;
				__worker = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetNetworkConfigDetailViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_NetworkConfig_);
				cb_getNetworkConfigDetailViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_NetworkConfig_ = __worker;
			}
			return cb_getNetworkConfigDetailViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_NetworkConfig_;
		}
		/// <summary>
		/// Callback that turns the Java NetworkConfig into a managed peer and returns the view
		/// model as a new local reference.
		/// </summary>
		static IntPtr n_GetNetworkConfigDetailViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_NetworkConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_networkConfig)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdManagerProductTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var networkConfig = global::Java.Lang.Object.GetObject<Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkConfig> (native_networkConfig, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetNetworkConfigDetailViewModel (networkConfig));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdManagerProductTheme']/method[@name='getNetworkConfigDetailViewModel' and count(parameter)=1 and parameter[1][@type='com.google.android.ads.mediationtestsuite.dataobjects.NetworkConfig']]"
		[Register ("getNetworkConfigDetailViewModel", "(Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;)Lcom/google/android/ads/mediationtestsuite/viewmodels/NetworkConfigDetailViewModel;", "GetGetNetworkConfigDetailViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_NetworkConfig_Handler")]
		public virtual unsafe global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.NetworkConfigDetailViewModel? GetNetworkConfigDetailViewModel (global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkConfig? networkConfig)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null maps to IntPtr.Zero; otherwise the wrapper's existing handle is passed,
				// with no new reference to free.
				__args [0] = new JniArgumentValue ((networkConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) networkConfig).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getNetworkConfigDetailViewModel.(Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;)Lcom/google/android/ads/mediationtestsuite/viewmodels/NetworkConfigDetailViewModel;", this, __args);
				// Takes ownership of the returned local reference while wrapping it as a
				// NetworkConfigDetailViewModel.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.NetworkConfigDetailViewModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps networkConfig reachable until the Java call has returned.
				GC.KeepAlive (networkConfig);
			}
		}

		/// <summary>
		/// Cache for the supportsRegisteringTestDevices callback delegate, filled on first use by
		/// the getter below.
		/// </summary>
		static Delegate cb_supportsRegisteringTestDevices;
		static Delegate GetSupportsRegisteringTestDevicesHandler ()
		{
			if (cb_supportsRegisteringTestDevices == null) {
				global::System.Delegate __worker;
				// PP_Z is the shape for a callback with no arguments besides env and this,
				// returning a JNI boolean.
				__worker = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SupportsRegisteringTestDevices);
				cb_supportsRegisteringTestDevices = __worker;
			}
			return cb_supportsRegisteringTestDevices;
		}
		/// <summary>
		/// Lets a managed override of SupportsRegisteringTestDevices answer Java calls; the bool is
		/// marshalled back as a JNI boolean.
		/// </summary>
		static bool n_SupportsRegisteringTestDevices (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdManagerProductTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SupportsRegisteringTestDevices ();
		}

		/// <summary>
		/// Registered as a method rather than a property, but linked to its handler the same way as
		/// the getters above.
		/// </summary>
		[Register ("supportsRegisteringTestDevices", "()Z", "GetSupportsRegisteringTestDevicesHandler")]
		public virtual unsafe bool SupportsRegisteringTestDevices ()
		{
			// The same "name.signature" key format the other members pass inline, here kept in a
			// constant.
			const string __id = "supportsRegisteringTestDevices.()Z";

			// Calls the Java method virtually with no arguments and returns its boolean result as
			// a managed bool.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

	}
}
