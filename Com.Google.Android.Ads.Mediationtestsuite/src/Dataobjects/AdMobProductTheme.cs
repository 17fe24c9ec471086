/*
 * Wraps a Java theme object so .NET code can read its settings and ask it for view models. Each
 * property and method sends its call to the Java method of the same name through the static
 * _members table, converting strings, collections and peers at the boundary and releasing any
 * local references it creates. Each member also has a static n_ callback, exposed through the
 * Get...Handler method named in its Register attribute, so Java can reach a managed subclass
 * override. The handlers build their delegate once and store it in a static cb_ field that all
 * instances share.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Ads.Mediationtestsuite.Dataobjects {
	/// <summary>
	/// DoNotGenerateAcw=true tells the build not to emit a Java callable wrapper for this class,
	/// because the Java class named here already exists; managed subclasses of it still get their
	/// own wrappers.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/ads/mediationtestsuite/dataobjects/AdMobProductTheme", DoNotGenerateAcw=true)]
	public class AdMobProductTheme : global::Java.Lang.Object, global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductTheme {
		/// <summary>
		/// Register ties this constant to the Java static field of the given name. Because these
		/// are C# const strings, their values are copied into each assembly that uses them when
		/// that assembly is built, so changing one means rebuilding those callers as well.
		/// </summary>
		[Register ("ADAPTER_INITIALIZATION_UNITY_URL")]
		public const string AdapterInitializationUnityUrl = "https://googlemobileadssdk.page.link/unity-adapter-initialization";

		/// <summary>
		/// Another fixed string mirrored from the Java static field named in Register; it has the
		/// same rebuild rule as the constant above.
		/// </summary>
		[Register ("REGISTER_TEST_DEVICES_ANDROID_URL")]
		public const string RegisterTestDevicesAndroidUrl = "https://googlemobileadssdk.page.link/admob-android-register-test-device";

		/// <summary>
		/// Also a const, so callers hold a copy of the value rather than a reference to this field.
		/// </summary>
		[Register ("REGISTER_TEST_DEVICES_UNITY_URL")]
		public const string RegisterTestDevicesUnityUrl = "https://googlemobileadssdk.page.link/unity-register-test-device";

		/// <summary>
		/// One table for all instances: it resolves the Java class from this JNI name once and
		/// caches the method IDs looked up by the "name.signature" keys used below, so calls after
		/// the first skip that lookup. The managed type given here is what ThresholdType reports.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/ads/mediationtestsuite/dataobjects/AdMobProductTheme", typeof (AdMobProductTheme));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared table rather than looked up
		/// again; it is the same handle ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Used by the runtime to wrap a Java object that already exists, so no new Java instance
		/// is created; transfer says whether this peer takes over the given reference or leaves it
		/// with the caller.
		/// </summary>
		protected AdMobProductTheme (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdMobProductTheme']/constructor[@name='AdMobProductTheme' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AdMobProductTheme () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java constructor that takes no arguments and returns void.
			const string __id = "()V";

			// A non-zero handle means this peer is already bound to a Java object before the body
			// runs, so making a second Java instance would orphan one; the constructor returns
			// without doing anything.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Starts creating the Java object with the "()V" constructor. Passing the runtime type
			// lets a managed subclass be created through its own Java wrapper class instead of
			// this one.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef makes this peer take ownership of the new local reference, so
			// nothing else may delete it afterwards.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes the creation begun by StartCreateInstance; the two calls go in this order
			// with the same signature, and the Java instance is usable only after this one
			// returns.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Holds the JNI callback delegate for the getter below. It is static so it is built once
		/// and stays reachable while Java holds the function pointer made from it.
		/// </summary>
		static Delegate cb_getAdLoadNoFillDescriptionId;
		/// <summary>
		/// Int read from the Java getter. It is virtual so a managed subclass can override it, and
		/// Java code that calls the getter on such a subclass reaches the override through
		/// n_GetAdLoadNoFillDescriptionId.
		/// </summary>
		public virtual unsafe int AdLoadNoFillDescriptionId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdMobProductTheme']/method[@name='getAdLoadNoFillDescriptionId']"
			[Register ("getAdLoadNoFillDescriptionId", "()I", "GetGetAdLoadNoFillDescriptionIdHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getAdLoadNoFillDescriptionId.()I", this, null);
			}
		}

		/// <summary>
		/// Named as the third argument of the Register attribute above; the runtime calls it when
		/// it registers native methods for the Java wrapper of a managed subclass.
		/// </summary>
		static Delegate GetGetAdLoadNoFillDescriptionIdHandler()
		{
			// The delegate is created lazily and without a lock; if two threads race, each may
			// build one and the last assignment is kept, and both wrap the same static method.
			if (cb_getAdLoadNoFillDescriptionId == null)
				cb_getAdLoadNoFillDescriptionId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAdLoadNoFillDescriptionId);
			return cb_getAdLoadNoFillDescriptionId;
		}

		/// <summary>
		/// Entry point called from Java: jnienv is the calling thread's JNI environment and
		/// native__this is the Java object the getter was called on.
		/// </summary>
		static int n_GetAdLoadNoFillDescriptionId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the JNI caller; GetObject finds or
			// creates the managed peer without taking ownership of it.
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdMobProductTheme __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdMobProductTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the virtual property runs the managed override when there is one, and the
			// int goes back to Java unchanged.
			return __this.AdLoadNoFillDescriptionId;
		}

		/// <summary>
		/// Static delegate cache for the getAdLoadNoFillTitleId callback; it is filled on first use
		/// by the handler below.
		/// </summary>
		static Delegate cb_getAdLoadNoFillTitleId;
		/// <summary>
		/// Same int getter pattern, bound to the Java getAdLoadNoFillTitleId; the value passes
		/// through without conversion.
		/// </summary>
		public virtual unsafe int AdLoadNoFillTitleId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdMobProductTheme']/method[@name='getAdLoadNoFillTitleId']"
			[Register ("getAdLoadNoFillTitleId", "()I", "GetGetAdLoadNoFillTitleIdHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getAdLoadNoFillTitleId.()I", this, null);
			}
		}

		/// <summary>
		/// Gives the runtime the callback for a managed override of AdLoadNoFillTitleId.
		/// </summary>
		static Delegate GetGetAdLoadNoFillTitleIdHandler()
		{
			if (cb_getAdLoadNoFillTitleId == null)
				cb_getAdLoadNoFillTitleId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAdLoadNoFillTitleId);
			return cb_getAdLoadNoFillTitleId;
		}

		/// <summary>
		/// Java calls this when getAdLoadNoFillTitleId runs on a Java wrapper of a managed
		/// subclass.
		/// </summary>
		static int n_GetAdLoadNoFillTitleId (IntPtr jnienv, IntPtr native__this)
		{
			// The peer lookup leaves ownership of native__this with Java.
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdMobProductTheme __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdMobProductTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AdLoadNoFillTitleId;
		}

		/// <summary>
		/// Delegate cache for the AdLoadNotTestedDescriptionId callback.
		/// </summary>
		static Delegate cb_getAdLoadNotTestedDescriptionId;
		/// <summary>
		/// Int from the Java getAdLoadNotTestedDescriptionId; a subclass override is also what Java
		/// sees through the callback below.
		/// </summary>
		public virtual unsafe int AdLoadNotTestedDescriptionId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdMobProductTheme']/method[@name='getAdLoadNotTestedDescriptionId']"
			[Register ("getAdLoadNotTestedDescriptionId", "()I", "GetGetAdLoadNotTestedDescriptionIdHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getAdLoadNotTestedDescriptionId.()I", this, null);
			}
		}

		/// <summary>
		/// Registration handler; it returns the cached delegate after the first call.
		/// </summary>
		static Delegate GetGetAdLoadNotTestedDescriptionIdHandler()
		{
			if (cb_getAdLoadNotTestedDescriptionId == null)
				cb_getAdLoadNotTestedDescriptionId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAdLoadNotTestedDescriptionId);
			return cb_getAdLoadNotTestedDescriptionId;
		}

		/// <summary>
		/// Native entry for getAdLoadNotTestedDescriptionId; it resolves the peer and returns its
		/// property.
		/// </summary>
		static int n_GetAdLoadNotTestedDescriptionId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdMobProductTheme __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdMobProductTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AdLoadNotTestedDescriptionId;
		}

		/// <summary>
		/// Delegate cache for the AdSourceConfigurationSectionTitleId callback.
		/// </summary>
		static Delegate cb_getAdSourceConfigurationSectionTitleId;
		/// <summary>
		/// Int from the Java getAdSourceConfigurationSectionTitleId; no arguments are marshalled,
		/// so the args pointer is null.
		/// </summary>
		public virtual unsafe int AdSourceConfigurationSectionTitleId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdMobProductTheme']/method[@name='getAdSourceConfigurationSectionTitleId']"
			[Register ("getAdSourceConfigurationSectionTitleId", "()I", "GetGetAdSourceConfigurationSectionTitleIdHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getAdSourceConfigurationSectionTitleId.()I", this, null);
			}
		}

		/// <summary>
		/// Builds the _JniMarshal_PP_I delegate (environment and instance in, int out) on first
		/// request.
		/// </summary>
		static Delegate GetGetAdSourceConfigurationSectionTitleIdHandler()
		{
			if (cb_getAdSourceConfigurationSectionTitleId == null)
				cb_getAdSourceConfigurationSectionTitleId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAdSourceConfigurationSectionTitleId);
			return cb_getAdSourceConfigurationSectionTitleId;
		}

		/// <summary>
		/// Java-to-managed bridge for getAdSourceConfigurationSectionTitleId.
		/// </summary>
		static int n_GetAdSourceConfigurationSectionTitleId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdMobProductTheme __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdMobProductTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AdSourceConfigurationSectionTitleId;
		}

		/// <summary>
		/// Delegate cache for the AdSourcePageOpenBiddingAdSourcesHeaderId callback.
		/// </summary>
		static Delegate cb_getAdSourcePageOpenBiddingAdSourcesHeaderId;
		/// <summary>
		/// Int from the Java getAdSourcePageOpenBiddingAdSourcesHeaderId, forwarded virtually like
		/// the other int getters.
		/// </summary>
		public virtual unsafe int AdSourcePageOpenBiddingAdSourcesHeaderId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdMobProductTheme']/method[@name='getAdSourcePageOpenBiddingAdSourcesHeaderId']"
			[Register ("getAdSourcePageOpenBiddingAdSourcesHeaderId", "()I", "GetGetAdSourcePageOpenBiddingAdSourcesHeaderIdHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getAdSourcePageOpenBiddingAdSourcesHeaderId.()I", this, null);
			}
		}

		/// <summary>
		/// Handler named in the Register attribute of the property above.
		/// </summary>
		static Delegate GetGetAdSourcePageOpenBiddingAdSourcesHeaderIdHandler()
		{
			if (cb_getAdSourcePageOpenBiddingAdSourcesHeaderId == null)
				cb_getAdSourcePageOpenBiddingAdSourcesHeaderId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAdSourcePageOpenBiddingAdSourcesHeaderId);
			return cb_getAdSourcePageOpenBiddingAdSourcesHeaderId;
		}

		/// <summary>
		/// Java entry point for getAdSourcePageOpenBiddingAdSourcesHeaderId.
		/// </summary>
		static int n_GetAdSourcePageOpenBiddingAdSourcesHeaderId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdMobProductTheme __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdMobProductTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AdSourcePageOpenBiddingAdSourcesHeaderId;
		}

		/// <summary>
		/// Delegate cache for the AdSourcePageWaterfallAdSourcesHeaderId callback.
		/// </summary>
		static Delegate cb_getAdSourcePageWaterfallAdSourcesHeaderId;
		/// <summary>
		/// Int from the Java getAdSourcePageWaterfallAdSourcesHeaderId.
		/// </summary>
		public virtual unsafe int AdSourcePageWaterfallAdSourcesHeaderId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdMobProductTheme']/method[@name='getAdSourcePageWaterfallAdSourcesHeaderId']"
			[Register ("getAdSourcePageWaterfallAdSourcesHeaderId", "()I", "GetGetAdSourcePageWaterfallAdSourcesHeaderIdHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getAdSourcePageWaterfallAdSourcesHeaderId.()I", this, null);
			}
		}

		/// <summary>
		/// Creates the callback delegate once, then reuses it.
		/// </summary>
		static Delegate GetGetAdSourcePageWaterfallAdSourcesHeaderIdHandler()
		{
			if (cb_getAdSourcePageWaterfallAdSourcesHeaderId == null)
				cb_getAdSourcePageWaterfallAdSourcesHeaderId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAdSourcePageWaterfallAdSourcesHeaderId);
			return cb_getAdSourcePageWaterfallAdSourcesHeaderId;
		}

		/// <summary>
		/// Callback that turns a Java call into a read of the managed property.
		/// </summary>
		static int n_GetAdSourcePageWaterfallAdSourcesHeaderId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdMobProductTheme __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdMobProductTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AdSourcePageWaterfallAdSourcesHeaderId;
		}

		/// <summary>
		/// Delegate cache for the AdUnitPageSearchPlaceholderId callback.
		/// </summary>
		static Delegate cb_getAdUnitPageSearchPlaceholderId;
		/// <summary>
		/// Int from the Java getAdUnitPageSearchPlaceholderId, returned as is.
		/// </summary>
		public virtual unsafe int AdUnitPageSearchPlaceholderId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdMobProductTheme']/method[@name='getAdUnitPageSearchPlaceholderId']"
			[Register ("getAdUnitPageSearchPlaceholderId", "()I", "GetGetAdUnitPageSearchPlaceholderIdHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getAdUnitPageSearchPlaceholderId.()I", this, null);
			}
		}

		/// <summary>
		/// Registration handler for the AdUnitPageSearchPlaceholderId callback.
		/// </summary>
		static Delegate GetGetAdUnitPageSearchPlaceholderIdHandler()
		{
			if (cb_getAdUnitPageSearchPlaceholderId == null)
				cb_getAdUnitPageSearchPlaceholderId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAdUnitPageSearchPlaceholderId);
			return cb_getAdUnitPageSearchPlaceholderId;
		}

		/// <summary>
		/// Java entry point; it resolves native__this to its managed peer before reading the
		/// property.
		/// </summary>
		static int n_GetAdUnitPageSearchPlaceholderId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdMobProductTheme __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdMobProductTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AdUnitPageSearchPlaceholderId;
		}

		/// <summary>
		/// Delegate cache for the AdapterInitializationHelpUrl callback, which uses the
		/// _JniMarshal_PP_L shape because it returns a reference.
		/// </summary>
		static Delegate cb_getAdapterInitializationHelpUrl;
		/// <summary>
		/// String getter, which may be null.
		/// </summary>
		public virtual unsafe string? AdapterInitializationHelpUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdMobProductTheme']/method[@name='getAdapterInitializationHelpUrl']"
			[Register ("getAdapterInitializationHelpUrl", "()Ljava/lang/String;", "GetGetAdapterInitializationHelpUrlHandler")]
			get {
				// InvokeVirtualObjectMethod returns a local reference to a Java String; GetString
				// with TransferLocalRef turns it into a .NET string and frees that reference, and
				// a null Java result comes back as null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAdapterInitializationHelpUrl.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler for the string-returning callback below.
		/// </summary>
		static Delegate GetGetAdapterInitializationHelpUrlHandler()
		{
			if (cb_getAdapterInitializationHelpUrl == null)
				cb_getAdapterInitializationHelpUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdapterInitializationHelpUrl);
			return cb_getAdapterInitializationHelpUrl;
		}

		/// <summary>
		/// Returns an IntPtr because Java expects a reference to a java.lang.String rather than a
		/// managed string.
		/// </summary>
		static IntPtr n_GetAdapterInitializationHelpUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdMobProductTheme __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdMobProductTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes a new Java string as a local reference that passes to the Java
			// caller; the property is read first, so a managed override supplies the text.
			return JNIEnv.NewString (__this.AdapterInitializationHelpUrl);
		}

		/// <summary>
		/// Delegate cache for the DisclaimerUrl callback.
		/// </summary>
		static Delegate cb_getDisclaimerUrl;
		/// <summary>
		/// String from the Java getDisclaimerUrl, possibly null.
		/// </summary>
		public virtual unsafe string? DisclaimerUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdMobProductTheme']/method[@name='getDisclaimerUrl']"
			[Register ("getDisclaimerUrl", "()Ljava/lang/String;", "GetGetDisclaimerUrlHandler")]
			get {
				// The returned local reference is consumed by GetString, so no separate delete is
				// needed.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDisclaimerUrl.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Registration handler for the DisclaimerUrl callback.
		/// </summary>
		static Delegate GetGetDisclaimerUrlHandler()
		{
			if (cb_getDisclaimerUrl == null)
				cb_getDisclaimerUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDisclaimerUrl);
			return cb_getDisclaimerUrl;
		}

		/// <summary>
		/// Java entry point for getDisclaimerUrl on a managed subclass.
		/// </summary>
		static IntPtr n_GetDisclaimerUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdMobProductTheme __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdMobProductTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed string back into a new Java string for the caller.
			return JNIEnv.NewString (__this.DisclaimerUrl);
		}

		/// <summary>
		/// Delegate cache for the HomePageSubtitle callback.
		/// </summary>
		static Delegate cb_getHomePageSubtitle;
		/// <summary>
		/// String from the Java getHomePageSubtitle, converted the same way as the other string
		/// getters.
		/// </summary>
		public virtual unsafe string? HomePageSubtitle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdMobProductTheme']/method[@name='getHomePageSubtitle']"
			[Register ("getHomePageSubtitle", "()Ljava/lang/String;", "GetGetHomePageSubtitleHandler")]
			get {
				// The ()Ljava/lang/String; signature: no arguments and a String result.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getHomePageSubtitle.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler that returns the HomePageSubtitle callback, creating it on first use.
		/// </summary>
		static Delegate GetGetHomePageSubtitleHandler()
		{
			if (cb_getHomePageSubtitle == null)
				cb_getHomePageSubtitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHomePageSubtitle);
			return cb_getHomePageSubtitle;
		}

		/// <summary>
		/// Bridges a Java call of getHomePageSubtitle to the managed property.
		/// </summary>
		static IntPtr n_GetHomePageSubtitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdMobProductTheme __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdMobProductTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A new local Java string is returned, and the Java side owns it from here.
			return JNIEnv.NewString (__this.HomePageSubtitle);
		}

		/// <summary>
		/// Delegate cache for the ProductStyleId callback.
		/// </summary>
		static Delegate cb_getProductStyleId;
		/// <summary>
		/// Int from the Java getProductStyleId, returned without conversion.
		/// </summary>
		public virtual unsafe int ProductStyleId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdMobProductTheme']/method[@name='getProductStyleId']"
			[Register ("getProductStyleId", "()I", "GetGetProductStyleIdHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getProductStyleId.()I", this, null);
			}
		}

		/// <summary>
		/// Registration handler for the ProductStyleId callback.
		/// </summary>
		static Delegate GetGetProductStyleIdHandler()
		{
			if (cb_getProductStyleId == null)
				cb_getProductStyleId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetProductStyleId);
			return cb_getProductStyleId;
		}

		/// <summary>
		/// Java entry point for getProductStyleId.
		/// </summary>
		static int n_GetProductStyleId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdMobProductTheme __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdMobProductTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ProductStyleId;
		}

		/// <summary>
		/// Delegate cache for the RegisterTestDevicesHelpUrl callback.
		/// </summary>
		static Delegate cb_getRegisterTestDevicesHelpUrl;
		/// <summary>
		/// String from the Java getRegisterTestDevicesHelpUrl; null stays null.
		/// </summary>
		public virtual unsafe string? RegisterTestDevicesHelpUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdMobProductTheme']/method[@name='getRegisterTestDevicesHelpUrl']"
			[Register ("getRegisterTestDevicesHelpUrl", "()Ljava/lang/String;", "GetGetRegisterTestDevicesHelpUrlHandler")]
			get {
				// The local reference from the call is released inside GetString because of
				// TransferLocalRef.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getRegisterTestDevicesHelpUrl.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler for the RegisterTestDevicesHelpUrl callback.
		/// </summary>
		static Delegate GetGetRegisterTestDevicesHelpUrlHandler()
		{
			if (cb_getRegisterTestDevicesHelpUrl == null)
				cb_getRegisterTestDevicesHelpUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRegisterTestDevicesHelpUrl);
			return cb_getRegisterTestDevicesHelpUrl;
		}

		/// <summary>
		/// Java-to-managed bridge for getRegisterTestDevicesHelpUrl.
		/// </summary>
		static IntPtr n_GetRegisterTestDevicesHelpUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdMobProductTheme __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdMobProductTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RegisterTestDevicesHelpUrl);
		}

		/// <summary>
		/// Delegate cache for the one-argument buildTestDeviceRegistrationUrl callback; the
		/// _JniMarshal_PPL_L shape adds one reference argument to the environment and instance.
		/// </summary>
		static Delegate cb_buildTestDeviceRegistrationUrl_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Registration handler for the string-in, string-out callback.
		/// </summary>
		static Delegate GetBuildTestDeviceRegistrationUrl_Ljava_lang_String_Handler ()
		{
			if (cb_buildTestDeviceRegistrationUrl_Ljava_lang_String_ == null)
				cb_buildTestDeviceRegistrationUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_BuildTestDeviceRegistrationUrl_Ljava_lang_String_);
			return cb_buildTestDeviceRegistrationUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// native_deviceId is the Java String argument, owned by the Java caller.
		/// </summary>
		static IntPtr n_BuildTestDeviceRegistrationUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceId)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdMobProductTheme __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdMobProductTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer copies the text without freeing native_deviceId, since this method
			// does not own it.
			string? deviceId = JNIEnv.GetString (native_deviceId, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so an override builds the result, and returns it as a new
			// Java string.
			return JNIEnv.NewString (__this.BuildTestDeviceRegistrationUrl (deviceId));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdMobProductTheme']/method[@name='buildTestDeviceRegistrationUrl']"
		[Register ("buildTestDeviceRegistrationUrl", "(Ljava/lang/String;)Ljava/lang/String;", "GetBuildTestDeviceRegistrationUrl_Ljava_lang_String_Handler")]
		public virtual unsafe string? BuildTestDeviceRegistrationUrl (string? deviceId)
		{
			// Converts deviceId to a Java string local reference before the call; the finally
			// block deletes it even if the Java method throws, so repeated calls do not fill the
			// JNI local reference table.
			IntPtr native_deviceId = JNIEnv.NewString (deviceId);
			try {
				// One stack slot for the single argument; stackalloc needs the unsafe context the
				// method declares.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_deviceId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("buildTestDeviceRegistrationUrl.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// The returned local reference is consumed by GetString, as in the string getters.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_deviceId);
			}
		}

		/// <summary>
		/// Delegate cache for the getAdUnitPageNoAdUnitsFoundId callback that takes a ViewType.
		/// </summary>
		static Delegate cb_getAdUnitPageNoAdUnitsFoundId_Lcom_google_android_ads_mediationtestsuite_utils_logging_TestSuiteTabViewEvent_ViewType_;
#pragma warning disable 0169
		/// <summary>
		/// Registration handler for that callback; it returns the cached delegate after the first
		/// call.
		/// </summary>
		static Delegate GetGetAdUnitPageNoAdUnitsFoundId_Lcom_google_android_ads_mediationtestsuite_utils_logging_TestSuiteTabViewEvent_ViewType_Handler ()
		{
			if (cb_getAdUnitPageNoAdUnitsFoundId_Lcom_google_android_ads_mediationtestsuite_utils_logging_TestSuiteTabViewEvent_ViewType_ == null)
				cb_getAdUnitPageNoAdUnitsFoundId_Lcom_google_android_ads_mediationtestsuite_utils_logging_TestSuiteTabViewEvent_ViewType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetAdUnitPageNoAdUnitsFoundId_Lcom_google_android_ads_mediationtestsuite_utils_logging_TestSuiteTabViewEvent_ViewType_);
			return cb_getAdUnitPageNoAdUnitsFoundId_Lcom_google_android_ads_mediationtestsuite_utils_logging_TestSuiteTabViewEvent_ViewType_;
		}

		/// <summary>
		/// native_viewType is the Java argument, which Java still owns.
		/// </summary>
		static int n_GetAdUnitPageNoAdUnitsFoundId_Lcom_google_android_ads_mediationtestsuite_utils_logging_TestSuiteTabViewEvent_ViewType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewType)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdMobProductTheme __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdMobProductTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the argument as its managed peer without taking ownership; a zero handle gives
			// null.
			global::Com.Google.Android.Ads.Mediationtestsuite.Utils.Logging.TestSuiteTabViewEvent.ViewType? viewType = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Utils.Logging.TestSuiteTabViewEvent.ViewType> (native_viewType, JniHandleOwnership.DoNotTransfer);
			// The int result of the virtual call goes straight back to Java.
			return __this.GetAdUnitPageNoAdUnitsFoundId (viewType);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdMobProductTheme']/method[@name='getAdUnitPageNoAdUnitsFoundId' and count(parameter)=1 and parameter[1][@type='com.google.android.ads.mediationtestsuite.utils.logging.TestSuiteTabViewEvent.ViewType']]"
		[Register ("getAdUnitPageNoAdUnitsFoundId", "(Lcom/google/android/ads/mediationtestsuite/utils/logging/TestSuiteTabViewEvent$ViewType;)I", "GetGetAdUnitPageNoAdUnitsFoundId_Lcom_google_android_ads_mediationtestsuite_utils_logging_TestSuiteTabViewEvent_ViewType_Handler")]
		public virtual unsafe int GetAdUnitPageNoAdUnitsFoundId (global::Com.Google.Android.Ads.Mediationtestsuite.Utils.Logging.TestSuiteTabViewEvent.ViewType? viewType)
		{
			// The try/finally only ensures that viewType stays reachable; no JNI reference is
			// created here that needs deleting.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null viewType is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (viewType == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewType).Handle);
				// The signature names the Java nested type with $, which is the JNI form of an
				// inner class.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getAdUnitPageNoAdUnitsFoundId.(Lcom/google/android/ads/mediationtestsuite/utils/logging/TestSuiteTabViewEvent$ViewType;)I", this, __args);
			} finally {
				// Keeps viewType reachable until the Java call returns, so its peer is not
				// collected and its handle released while Java is using it.
				GC.KeepAlive (viewType);
			}
		}

		/// <summary>
		/// Delegate cache for the getConfigurationItemViewModel callback.
		/// </summary>
		static Delegate cb_getConfigurationItemViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_ConfigurationItem_;
#pragma warning disable 0169
		/// <summary>
		/// Registration handler for the ConfigurationItem-to-view-model callback.
		/// </summary>
		static Delegate GetGetConfigurationItemViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_ConfigurationItem_Handler ()
		{
			if (cb_getConfigurationItemViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_ConfigurationItem_ == null)
				cb_getConfigurationItemViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_ConfigurationItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetConfigurationItemViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_ConfigurationItem_);
			return cb_getConfigurationItemViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_ConfigurationItem_;
		}

		/// <summary>
		/// Java entry point; both the instance and the argument references stay owned by Java.
		/// </summary>
		static IntPtr n_GetConfigurationItemViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_ConfigurationItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_configurationItem)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdMobProductTheme __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdMobProductTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming ConfigurationItem as its managed peer, or null when Java passed
			// null.
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.ConfigurationItem? configurationItem = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.ConfigurationItem> (native_configurationItem, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the result's Java object.
			return JNIEnv.ToLocalJniHandle (__this.GetConfigurationItemViewModel (configurationItem));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdMobProductTheme']/method[@name='getConfigurationItemViewModel' and count(parameter)=1 and parameter[1][@type='com.google.android.ads.mediationtestsuite.dataobjects.ConfigurationItem']]"
		[Register ("getConfigurationItemViewModel", "(Lcom/google/android/ads/mediationtestsuite/dataobjects/ConfigurationItem;)Lcom/google/android/ads/mediationtestsuite/viewmodels/ConfigurationItemViewModel;", "GetGetConfigurationItemViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_ConfigurationItem_Handler")]
		public virtual unsafe global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ConfigurationItemViewModel? GetConfigurationItemViewModel (global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.ConfigurationItem? configurationItem)
		{
			// Like the ViewType overload, only the argument's lifetime is guarded here.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null item is passed to Java as a zero handle.
				__args [0] = new JniArgumentValue (configurationItem == null ? IntPtr.Zero : ((global::Java.Lang.Object) configurationItem).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getConfigurationItemViewModel.(Lcom/google/android/ads/mediationtestsuite/dataobjects/ConfigurationItem;)Lcom/google/android/ads/mediationtestsuite/viewmodels/ConfigurationItemViewModel;", this, __args);
				// GetObject with TransferLocalRef wraps the returned object as a managed peer and
				// takes over its local reference; a null result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ConfigurationItemViewModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps configurationItem alive until after the Java call.
				GC.KeepAlive (configurationItem);
			}
		}

		/// <summary>
		/// Delegate cache for the getHomeActivityViewModel callback that takes a
		/// java.util.Collection.
		/// </summary>
		static Delegate cb_getHomeActivityViewModel_Ljava_util_Collection_;
#pragma warning disable 0169
		/// <summary>
		/// Registration handler for the collection-taking callback.
		/// </summary>
		static Delegate GetGetHomeActivityViewModel_Ljava_util_Collection_Handler ()
		{
			if (cb_getHomeActivityViewModel_Ljava_util_Collection_ == null)
				cb_getHomeActivityViewModel_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetHomeActivityViewModel_Ljava_util_Collection_);
			return cb_getHomeActivityViewModel_Ljava_util_Collection_;
		}

		/// <summary>
		/// native_configurationItems is the Java collection passed in by the caller.
		/// </summary>
		static IntPtr n_GetHomeActivityViewModel_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_configurationItems)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdMobProductTheme __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdMobProductTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle presents the Java collection as an ICollection of ConfigurationItem
			// without taking ownership of the reference.
			global::System.Collections.Generic.ICollection<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.ConfigurationItem>? configurationItems = global::Android.Runtime.JavaCollection<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.ConfigurationItem>.FromJniHandle (native_configurationItems, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the view model's Java object, or zero if it is
			// null.
			return JNIEnv.ToLocalJniHandle (__this.GetHomeActivityViewModel (configurationItems));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdMobProductTheme']/method[@name='getHomeActivityViewModel' and count(parameter)=1 and parameter[1][@type='java.util.Collection']]"
		[Register ("getHomeActivityViewModel", "(Ljava/util/Collection;)Lcom/google/android/ads/mediationtestsuite/viewmodels/HomeActivityViewModel;", "GetGetHomeActivityViewModel_Ljava_util_Collection_Handler")]
		public virtual unsafe global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.HomeActivityViewModel? GetHomeActivityViewModel (global::System.Collections.Generic.ICollection<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.ConfigurationItem>? configurationItems)
		{
			// Converts the managed collection into a Java collection local reference, which this
			// method must release.
			IntPtr native_configurationItems = global::Android.Runtime.JavaCollection<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.ConfigurationItem>.ToLocalJniHandle (configurationItems);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_configurationItems);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getHomeActivityViewModel.(Ljava/util/Collection;)Lcom/google/android/ads/mediationtestsuite/viewmodels/HomeActivityViewModel;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.HomeActivityViewModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the local reference made above once the call is done, whether it
				// succeeded or threw.
				JNIEnv.DeleteLocalRef (native_configurationItems);
				// Also keeps configurationItems reachable until the call has finished.
				GC.KeepAlive (configurationItems);
			}
		}

		/// <summary>
		/// Delegate cache for the getNetworkConfigDetailViewModel callback.
		/// </summary>
		static Delegate cb_getNetworkConfigDetailViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_NetworkConfig_;
#pragma warning disable 0169
		/// <summary>
		/// Registration handler for the NetworkConfig-to-view-model callback.
		/// </summary>
		static Delegate GetGetNetworkConfigDetailViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_NetworkConfig_Handler ()
		{
			if (cb_getNetworkConfigDetailViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_NetworkConfig_ == null)
				cb_getNetworkConfigDetailViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_NetworkConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetNetworkConfigDetailViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_NetworkConfig_);
			return cb_getNetworkConfigDetailViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_NetworkConfig_;
		}

		/// <summary>
		/// Java entry point; native_networkConfig is borrowed from the caller.
		/// </summary>
		static IntPtr n_GetNetworkConfigDetailViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_NetworkConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_networkConfig)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdMobProductTheme __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdMobProductTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed peer for the NetworkConfig argument, or null for a zero handle.
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkConfig? networkConfig = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkConfig> (native_networkConfig, JniHandleOwnership.DoNotTransfer);
			// Returns the managed result to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetNetworkConfigDetailViewModel (networkConfig));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdMobProductTheme']/method[@name='getNetworkConfigDetailViewModel' and count(parameter)=1 and parameter[1][@type='com.google.android.ads.mediationtestsuite.dataobjects.NetworkConfig']]"
		[Register ("getNetworkConfigDetailViewModel", "(Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;)Lcom/google/android/ads/mediationtestsuite/viewmodels/NetworkConfigDetailViewModel;", "GetGetNetworkConfigDetailViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_NetworkConfig_Handler")]
		public virtual unsafe global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.NetworkConfigDetailViewModel? GetNetworkConfigDetailViewModel (global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkConfig? networkConfig)
		{
			// Only the argument's lifetime is guarded; the result reference is taken over by
			// GetObject below.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null networkConfig becomes a zero handle, so Java receives null.
				__args [0] = new JniArgumentValue (networkConfig == null ? IntPtr.Zero : ((global::Java.Lang.Object) networkConfig).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getNetworkConfigDetailViewModel.(Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;)Lcom/google/android/ads/mediationtestsuite/viewmodels/NetworkConfigDetailViewModel;", this, __args);
				// Wraps the returned Java view model, taking ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.NetworkConfigDetailViewModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps networkConfig reachable until the Java method has returned.
				GC.KeepAlive (networkConfig);
			}
		}

		/// <summary>
		/// Delegate cache for the supportsRegisteringTestDevices callback.
		/// </summary>
		static Delegate cb_supportsRegisteringTestDevices;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='AdMobProductTheme']/method[@name='supportsRegisteringTestDevices']"
		[Register ("supportsRegisteringTestDevices", "()Z", "GetSupportsRegisteringTestDevicesHandler")]
		public virtual unsafe bool SupportsRegisteringTestDevices ()
		{
			// The ()Z signature means no arguments and a boolean result, which is returned as a C#
			// bool.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("supportsRegisteringTestDevices.()Z", this, null);
		}

		/// <summary>
		/// Registration handler for the boolean callback; it uses the _JniMarshal_PP_Z shape.
		/// </summary>
		static Delegate GetSupportsRegisteringTestDevicesHandler()
		{
			if (cb_supportsRegisteringTestDevices == null)
				cb_supportsRegisteringTestDevices = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SupportsRegisteringTestDevices);
			return cb_supportsRegisteringTestDevices;
		}

		/// <summary>
		/// Java entry point; the bool from a managed override goes back as a Java boolean.
		/// </summary>
		static bool n_SupportsRegisteringTestDevices (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdMobProductTheme __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.AdMobProductTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SupportsRegisteringTestDevices ();
		}

	}
}
