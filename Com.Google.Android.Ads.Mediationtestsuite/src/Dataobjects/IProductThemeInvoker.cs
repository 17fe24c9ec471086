/*
 * Lets managed code call a Java object that implements the ProductTheme interface, and lets Java
 * call managed implementations of the same interface. Going out, each property or method lazily
 * looks up a JNI method ID on class_ref and then invokes it on the wrapped handle, converting
 * strings, collections and objects on the way in and out. Coming in, each static n_ method
 * resolves the managed peer for the Java 'this' and forwards to the interface member, and a
 * matching Get…Handler caches a delegate for it. The constructor creates the shared class_ref and
 * Dispose releases it; every outgoing call uses it in between.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Google.Android.Ads.Mediationtestsuite.Dataobjects {
	/// <summary>
	/// Binds this type to the named Java type. DoNotGenerateAcw stops the build from emitting a
	/// Java wrapper class for it, because this type only wraps instances of an existing Java type.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/ads/mediationtestsuite/dataobjects/ProductTheme", DoNotGenerateAcw=true)]
	internal class IProductThemeInvoker : global::Java.Lang.Object, global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductTheme {
		/// <summary>
		/// Shared by all instances: resolves the Java interface type by its JNI name and pairs it
		/// with this managed type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/android/ads/mediationtestsuite/dataobjects/ProductTheme", typeof (IProductThemeInvoker));

		/// <summary>
		/// Handle to the ProductTheme interface class itself, as opposed to class_ref, which is the
		/// concrete runtime class of one instance. Validate uses it for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the base class the member cache built above, so base-class JNI lookups use the
		/// same type pairing.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the instance's concrete class to the base class. The value is IntPtr.Zero before
		/// the constructor body runs and after Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed type that the shared member cache was built for.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, created once in the constructor.
		/// Every method-ID lookup below runs against it, so methods resolve on the class that
		/// actually implements the interface.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed wrapper for a Java handle. transfer decides whether the wrapper
		/// takes over the caller's reference (TransferLocalRef, for example) or leaves it with the
		/// caller (DoNotTransfer).
		/// </summary>
		public static new Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductTheme GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductTheme> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor because it sits in the base(...) argument list. A
		/// handle whose object does not implement ProductTheme is never wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The error message names both the object's actual Java class and the expected
			// interface, so a wrong-type handle can be traced.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.ads.mediationtestsuite.dataobjects.ProductTheme"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference that the constructor took. Only this class reference is
		/// released here; the object handle itself is left to base.Dispose.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// A zero check, so a second Dispose, or a constructor that stopped before taking the
			// reference, does not delete a reference twice or delete a null one.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field marks the reference as gone. A repeated Dispose then skips the
			// delete, and ThresholdClass reports zero.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate has already checked the handle by the time this body runs. The body then pins
		/// down the concrete class, which all later method lookups need.
		/// </summary>
		public IProductThemeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only in the current JNI
			// frame, so it cannot be stored as is.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promoting the reference to a global one keeps the class usable across calls and
			// threads until Dispose deletes it.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists. Deleting it
			// right away keeps the JNI local-reference table from filling up.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache for the delegate that lets Java call into a managed implementation. A
		/// single delegate is shared by all instances.
		/// </summary>
		static Delegate cb_getAdLoadNoFillDescriptionId;
		/// <summary>
		/// Per-instance method ID, where zero means not yet looked up. It is resolved against this
		/// instance's class_ref, which is why it is not static.
		/// </summary>
		IntPtr id_getAdLoadNoFillDescriptionId;
		/// <summary>
		/// Builds the delegate on first use and returns the same cached delegate afterwards.
		/// _JniMarshal_PP_I describes a native callback taking the JNI environment and 'this' and
		/// returning an int.
		/// </summary>
		static Delegate GetGetAdLoadNoFillDescriptionIdHandler ()
		{
			if (cb_getAdLoadNoFillDescriptionId == null)
				cb_getAdLoadNoFillDescriptionId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAdLoadNoFillDescriptionId);
			return cb_getAdLoadNoFillDescriptionId;
		}

		/// <summary>
		/// Entry point for Java-to-managed calls. It finds the managed object behind native__this
		/// and returns that object's property value as a plain JNI int.
		/// </summary>
		static int n_GetAdLoadNoFillDescriptionId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the calling Java frame, and
			// the wrapper must not delete it.
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductTheme __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AdLoadNoFillDescriptionId;
		}

		/// <summary>
		/// Calls the Java getter on the wrapped object. The descriptor "()I" means no arguments and
		/// an int result.
		/// </summary>
		public int AdLoadNoFillDescriptionId {
			get {
				// The lookup runs once per instance. After that the cached ID skips the
				// name-and-signature search on every read.
				if (id_getAdLoadNoFillDescriptionId == IntPtr.Zero)
					id_getAdLoadNoFillDescriptionId = JNIEnv.GetMethodID (class_ref, "getAdLoadNoFillDescriptionId", "()I");
				// The int comes back directly from the Java method, with no conversion or caching
				// on the managed side.
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getAdLoadNoFillDescriptionId);
			}
		}

		/// <summary>
		/// Same pattern as the description ID above: static delegate cache, per-instance method ID,
		/// and an int-returning getter.
		/// </summary>
		static Delegate cb_getAdLoadNoFillTitleId;
		IntPtr id_getAdLoadNoFillTitleId;
		static Delegate GetGetAdLoadNoFillTitleIdHandler ()
		{
			if (cb_getAdLoadNoFillTitleId == null)
				cb_getAdLoadNoFillTitleId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAdLoadNoFillTitleId);
			return cb_getAdLoadNoFillTitleId;
		}

		/// <summary>
		/// Forwards an incoming Java call to the managed AdLoadNoFillTitleId property and returns
		/// the int unchanged.
		/// </summary>
		static int n_GetAdLoadNoFillTitleId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductTheme __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AdLoadNoFillTitleId;
		}

		public int AdLoadNoFillTitleId {
			get {
				// The Java method name and descriptor must match the Java declaration exactly, or
				// the JNI lookup fails.
				if (id_getAdLoadNoFillTitleId == IntPtr.Zero)
					id_getAdLoadNoFillTitleId = JNIEnv.GetMethodID (class_ref, "getAdLoadNoFillTitleId", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getAdLoadNoFillTitleId);
			}
		}

		static Delegate cb_getAdLoadNotTestedDescriptionId;
		IntPtr id_getAdLoadNotTestedDescriptionId;
		static Delegate GetGetAdLoadNotTestedDescriptionIdHandler ()
		{
			if (cb_getAdLoadNotTestedDescriptionId == null)
				cb_getAdLoadNotTestedDescriptionId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAdLoadNotTestedDescriptionId);
			return cb_getAdLoadNotTestedDescriptionId;
		}

		/// <summary>
		/// Incoming call for the not-tested description ID. The managed peer is looked up, and its
		/// int property is returned to Java.
		/// </summary>
		static int n_GetAdLoadNotTestedDescriptionId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductTheme __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AdLoadNotTestedDescriptionId;
		}

		public int AdLoadNotTestedDescriptionId {
			get {
				// The lookup is lazy: the first read on each instance pays for GetMethodID, and
				// later reads reuse the stored ID.
				if (id_getAdLoadNotTestedDescriptionId == IntPtr.Zero)
					id_getAdLoadNotTestedDescriptionId = JNIEnv.GetMethodID (class_ref, "getAdLoadNotTestedDescriptionId", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getAdLoadNotTestedDescriptionId);
			}
		}

		static Delegate cb_getAdSourceConfigurationSectionTitleId;
		IntPtr id_getAdSourceConfigurationSectionTitleId;
		static Delegate GetGetAdSourceConfigurationSectionTitleIdHandler ()
		{
			if (cb_getAdSourceConfigurationSectionTitleId == null)
				cb_getAdSourceConfigurationSectionTitleId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAdSourceConfigurationSectionTitleId);
			return cb_getAdSourceConfigurationSectionTitleId;
		}

		/// <summary>
		/// Incoming call for the configuration section title ID. It uses the same peer lookup and
		/// int return as the getters above.
		/// </summary>
		static int n_GetAdSourceConfigurationSectionTitleId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductTheme __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AdSourceConfigurationSectionTitleId;
		}

		public int AdSourceConfigurationSectionTitleId {
			get {
				// A nonzero ID means a lookup has already completed for this instance.
				if (id_getAdSourceConfigurationSectionTitleId == IntPtr.Zero)
					id_getAdSourceConfigurationSectionTitleId = JNIEnv.GetMethodID (class_ref, "getAdSourceConfigurationSectionTitleId", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getAdSourceConfigurationSectionTitleId);
			}
		}

		static Delegate cb_getAdSourcePageOpenBiddingAdSourcesHeaderId;
		IntPtr id_getAdSourcePageOpenBiddingAdSourcesHeaderId;
		static Delegate GetGetAdSourcePageOpenBiddingAdSourcesHeaderIdHandler ()
		{
			if (cb_getAdSourcePageOpenBiddingAdSourcesHeaderId == null)
				cb_getAdSourcePageOpenBiddingAdSourcesHeaderId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAdSourcePageOpenBiddingAdSourcesHeaderId);
			return cb_getAdSourcePageOpenBiddingAdSourcesHeaderId;
		}

		/// <summary>
		/// Bridges a Java call to the managed property for the open-bidding header ID.
		/// </summary>
		static int n_GetAdSourcePageOpenBiddingAdSourcesHeaderId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductTheme __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AdSourcePageOpenBiddingAdSourcesHeaderId;
		}

		public int AdSourcePageOpenBiddingAdSourcesHeaderId {
			get {
				// Resolved against class_ref, so the concrete class's implementation of the
				// interface method is the one invoked.
				if (id_getAdSourcePageOpenBiddingAdSourcesHeaderId == IntPtr.Zero)
					id_getAdSourcePageOpenBiddingAdSourcesHeaderId = JNIEnv.GetMethodID (class_ref, "getAdSourcePageOpenBiddingAdSourcesHeaderId", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getAdSourcePageOpenBiddingAdSourcesHeaderId);
			}
		}

		static Delegate cb_getAdSourcePageWaterfallAdSourcesHeaderId;
		IntPtr id_getAdSourcePageWaterfallAdSourcesHeaderId;
		static Delegate GetGetAdSourcePageWaterfallAdSourcesHeaderIdHandler ()
		{
			if (cb_getAdSourcePageWaterfallAdSourcesHeaderId == null)
				cb_getAdSourcePageWaterfallAdSourcesHeaderId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAdSourcePageWaterfallAdSourcesHeaderId);
			return cb_getAdSourcePageWaterfallAdSourcesHeaderId;
		}

		/// <summary>
		/// Bridges a Java call to the managed property for the waterfall header ID.
		/// </summary>
		static int n_GetAdSourcePageWaterfallAdSourcesHeaderId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductTheme __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AdSourcePageWaterfallAdSourcesHeaderId;
		}

		public int AdSourcePageWaterfallAdSourcesHeaderId {
			get {
				// Caches the ID for this instance on first use.
				if (id_getAdSourcePageWaterfallAdSourcesHeaderId == IntPtr.Zero)
					id_getAdSourcePageWaterfallAdSourcesHeaderId = JNIEnv.GetMethodID (class_ref, "getAdSourcePageWaterfallAdSourcesHeaderId", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getAdSourcePageWaterfallAdSourcesHeaderId);
			}
		}

		static Delegate cb_getAdUnitPageSearchPlaceholderId;
		IntPtr id_getAdUnitPageSearchPlaceholderId;
		static Delegate GetGetAdUnitPageSearchPlaceholderIdHandler ()
		{
			if (cb_getAdUnitPageSearchPlaceholderId == null)
				cb_getAdUnitPageSearchPlaceholderId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAdUnitPageSearchPlaceholderId);
			return cb_getAdUnitPageSearchPlaceholderId;
		}

		/// <summary>
		/// Bridges a Java call to the managed property for the search placeholder ID.
		/// </summary>
		static int n_GetAdUnitPageSearchPlaceholderId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductTheme __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AdUnitPageSearchPlaceholderId;
		}

		public int AdUnitPageSearchPlaceholderId {
			get {
				// Lazy lookup; the descriptor "()I" again means no arguments and an int result.
				if (id_getAdUnitPageSearchPlaceholderId == IntPtr.Zero)
					id_getAdUnitPageSearchPlaceholderId = JNIEnv.GetMethodID (class_ref, "getAdUnitPageSearchPlaceholderId", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getAdUnitPageSearchPlaceholderId);
			}
		}

		/// <summary>
		/// String-returning callbacks use _JniMarshal_PP_L, whose result is a JNI object reference
		/// rather than a primitive.
		/// </summary>
		static Delegate cb_getAdapterInitializationHelpUrl;
		IntPtr id_getAdapterInitializationHelpUrl;
		static Delegate GetGetAdapterInitializationHelpUrlHandler ()
		{
			if (cb_getAdapterInitializationHelpUrl == null)
				cb_getAdapterInitializationHelpUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdapterInitializationHelpUrl);
			return cb_getAdapterInitializationHelpUrl;
		}

		/// <summary>
		/// Returns a new Java string built from the managed value. JNI reports a string result as
		/// an object reference, which is why the return type is IntPtr.
		/// </summary>
		static IntPtr n_GetAdapterInitializationHelpUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductTheme __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a fresh local reference, and the calling Java code receives that
			// reference as its return value.
			return JNIEnv.NewString (__this.AdapterInitializationHelpUrl);
		}

		/// <summary>
		/// Reads a Java String result and turns it into a managed string.
		/// </summary>
		public string AdapterInitializationHelpUrl {
			get {
				// The descriptor "()Ljava/lang/String;" means no arguments and a java.lang.String
				// result.
				if (id_getAdapterInitializationHelpUrl == IntPtr.Zero)
					id_getAdapterInitializationHelpUrl = JNIEnv.GetMethodID (class_ref, "getAdapterInitializationHelpUrl", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString release the returned local reference after
				// copying the characters, so repeated reads do not pile up local references.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAdapterInitializationHelpUrl), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDisclaimerUrl;
		IntPtr id_getDisclaimerUrl;
		static Delegate GetGetDisclaimerUrlHandler ()
		{
			if (cb_getDisclaimerUrl == null)
				cb_getDisclaimerUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDisclaimerUrl);
			return cb_getDisclaimerUrl;
		}

		/// <summary>
		/// Incoming call: wraps the managed DisclaimerUrl value in a new Java string for the
		/// caller.
		/// </summary>
		static IntPtr n_GetDisclaimerUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductTheme __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DisclaimerUrl);
		}

		public string DisclaimerUrl {
			get {
				// Lazy method-ID lookup, following the same string-getter pattern as
				// AdapterInitializationHelpUrl.
				if (id_getDisclaimerUrl == IntPtr.Zero)
					id_getDisclaimerUrl = JNIEnv.GetMethodID (class_ref, "getDisclaimerUrl", "()Ljava/lang/String;");
				// Calls the Java method, copies the returned string, and lets the conversion free
				// the returned reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDisclaimerUrl), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getHomePageSubtitle;
		IntPtr id_getHomePageSubtitle;
		static Delegate GetGetHomePageSubtitleHandler ()
		{
			if (cb_getHomePageSubtitle == null)
				cb_getHomePageSubtitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHomePageSubtitle);
			return cb_getHomePageSubtitle;
		}

		/// <summary>
		/// Incoming call: wraps the managed HomePageSubtitle value in a new Java string for the
		/// caller.
		/// </summary>
		static IntPtr n_GetHomePageSubtitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductTheme __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.HomePageSubtitle);
		}

		public string HomePageSubtitle {
			get {
				if (id_getHomePageSubtitle == IntPtr.Zero)
					id_getHomePageSubtitle = JNIEnv.GetMethodID (class_ref, "getHomePageSubtitle", "()Ljava/lang/String;");
				// The returned Java string becomes a managed string, and its local reference is
				// released by the transfer mode.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getHomePageSubtitle), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getProductStyleId;
		IntPtr id_getProductStyleId;
		static Delegate GetGetProductStyleIdHandler ()
		{
			if (cb_getProductStyleId == null)
				cb_getProductStyleId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetProductStyleId);
			return cb_getProductStyleId;
		}

		/// <summary>
		/// Incoming call: returns the managed ProductStyleId as a plain JNI int.
		/// </summary>
		static int n_GetProductStyleId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductTheme __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ProductStyleId;
		}

		public int ProductStyleId {
			get {
				// Looked up once per instance on class_ref.
				if (id_getProductStyleId == IntPtr.Zero)
					id_getProductStyleId = JNIEnv.GetMethodID (class_ref, "getProductStyleId", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getProductStyleId);
			}
		}

		static Delegate cb_getRegisterTestDevicesHelpUrl;
		IntPtr id_getRegisterTestDevicesHelpUrl;
		static Delegate GetGetRegisterTestDevicesHelpUrlHandler ()
		{
			if (cb_getRegisterTestDevicesHelpUrl == null)
				cb_getRegisterTestDevicesHelpUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRegisterTestDevicesHelpUrl);
			return cb_getRegisterTestDevicesHelpUrl;
		}

		/// <summary>
		/// Incoming call: wraps the managed RegisterTestDevicesHelpUrl value in a new Java string.
		/// </summary>
		static IntPtr n_GetRegisterTestDevicesHelpUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductTheme __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RegisterTestDevicesHelpUrl);
		}

		public string RegisterTestDevicesHelpUrl {
			get {
				if (id_getRegisterTestDevicesHelpUrl == IntPtr.Zero)
					id_getRegisterTestDevicesHelpUrl = JNIEnv.GetMethodID (class_ref, "getRegisterTestDevicesHelpUrl", "()Ljava/lang/String;");
				// Same string-getter path as the other URL properties: call, copy, and release the
				// returned local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getRegisterTestDevicesHelpUrl), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// _JniMarshal_PPL_L, used below, describes a callback with one object argument and an
		/// object result.
		/// </summary>
		static Delegate cb_buildTestDeviceRegistrationUrl_Ljava_lang_String_;
		IntPtr id_buildTestDeviceRegistrationUrl_Ljava_lang_String_;
		static Delegate GetBuildTestDeviceRegistrationUrl_Ljava_lang_String_Handler ()
		{
			if (cb_buildTestDeviceRegistrationUrl_Ljava_lang_String_ == null)
				cb_buildTestDeviceRegistrationUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_BuildTestDeviceRegistrationUrl_Ljava_lang_String_);
			return cb_buildTestDeviceRegistrationUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Incoming call that takes a Java string argument. The argument is converted to a managed
		/// string, passed to the managed method, and the result is sent back as a new Java string.
		/// </summary>
		static IntPtr n_BuildTestDeviceRegistrationUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductTheme __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves native_p0 owned by the Java caller, so only the characters are
			// copied here.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.BuildTestDeviceRegistrationUrl (p0));
		}

		/// <summary>
		/// Sends one managed string to the Java method and returns its string result.
		/// </summary>
		public unsafe string BuildTestDeviceRegistrationUrl (string p0)
		{
			// The descriptor "(Ljava/lang/String;)Ljava/lang/String;" means one String parameter
			// and a String result.
			if (id_buildTestDeviceRegistrationUrl_Ljava_lang_String_ == IntPtr.Zero)
				id_buildTestDeviceRegistrationUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "buildTestDeviceRegistrationUrl", "(Ljava/lang/String;)Ljava/lang/String;");
			// The managed argument must become a Java string before it can go into a JNI argument
			// slot, and this creates a local reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// One JValue slot on the stack per Java parameter; this method has exactly one.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The result's local reference is released by GetString through TransferLocalRef,
			// while native_p0 is still alive for the call.
			string __rm = JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_buildTestDeviceRegistrationUrl_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Deleted only after the call returns, because the Java method reads the argument
			// during the call.
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		/// <summary>
		/// _JniMarshal_PPL_I, used below, describes a callback with one object argument and an int
		/// result.
		/// </summary>
		static Delegate cb_getAdUnitPageNoAdUnitsFoundId_Lcom_google_android_ads_mediationtestsuite_utils_logging_TestSuiteTabViewEvent_ViewType_;
		IntPtr id_getAdUnitPageNoAdUnitsFoundId_Lcom_google_android_ads_mediationtestsuite_utils_logging_TestSuiteTabViewEvent_ViewType_;
		static Delegate GetGetAdUnitPageNoAdUnitsFoundId_Lcom_google_android_ads_mediationtestsuite_utils_logging_TestSuiteTabViewEvent_ViewType_Handler ()
		{
			if (cb_getAdUnitPageNoAdUnitsFoundId_Lcom_google_android_ads_mediationtestsuite_utils_logging_TestSuiteTabViewEvent_ViewType_ == null)
				cb_getAdUnitPageNoAdUnitsFoundId_Lcom_google_android_ads_mediationtestsuite_utils_logging_TestSuiteTabViewEvent_ViewType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetAdUnitPageNoAdUnitsFoundId_Lcom_google_android_ads_mediationtestsuite_utils_logging_TestSuiteTabViewEvent_ViewType_);
			return cb_getAdUnitPageNoAdUnitsFoundId_Lcom_google_android_ads_mediationtestsuite_utils_logging_TestSuiteTabViewEvent_ViewType_;
		}

		/// <summary>
		/// Incoming call: wraps the Java ViewType argument as its managed peer without taking
		/// ownership, then returns the managed result as an int.
		/// </summary>
		static int n_GetAdUnitPageNoAdUnitsFoundId_Lcom_google_android_ads_mediationtestsuite_utils_logging_TestSuiteTabViewEvent_ViewType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductTheme __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Ads.Mediationtestsuite.Utils.Logging.TestSuiteTabViewEvent.ViewType p0 = global::Java.Lang.Object.GetObject<Com.Google.Android.Ads.Mediationtestsuite.Utils.Logging.TestSuiteTabViewEvent.ViewType> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.GetAdUnitPageNoAdUnitsFoundId (p0);
		}

		/// <summary>
		/// Passes a ViewType object to Java and returns the int result.
		/// </summary>
		public unsafe int GetAdUnitPageNoAdUnitsFoundId (global::Com.Google.Android.Ads.Mediationtestsuite.Utils.Logging.TestSuiteTabViewEvent.ViewType p0)
		{
			// In the descriptor, '$' marks ViewType as a class nested in TestSuiteTabViewEvent, as
			// JNI naming requires.
			if (id_getAdUnitPageNoAdUnitsFoundId_Lcom_google_android_ads_mediationtestsuite_utils_logging_TestSuiteTabViewEvent_ViewType_ == IntPtr.Zero)
				id_getAdUnitPageNoAdUnitsFoundId_Lcom_google_android_ads_mediationtestsuite_utils_logging_TestSuiteTabViewEvent_ViewType_ = JNIEnv.GetMethodID (class_ref, "getAdUnitPageNoAdUnitsFoundId", "(Lcom/google/android/ads/mediationtestsuite/utils/logging/TestSuiteTabViewEvent$ViewType;)I");
			JValue* __args = stackalloc JValue [1];
			// A null managed argument is passed as IntPtr.Zero, which Java receives as null.
			// Otherwise the existing handle is passed, with no new reference created.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getAdUnitPageNoAdUnitsFoundId_Lcom_google_android_ads_mediationtestsuite_utils_logging_TestSuiteTabViewEvent_ViewType_, __args);
		}

		/// <summary>
		/// Cache for the callback that returns a view model object for a given configuration item.
		/// </summary>
		static Delegate cb_getConfigurationItemViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_ConfigurationItem_;
		IntPtr id_getConfigurationItemViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_ConfigurationItem_;
		static Delegate GetGetConfigurationItemViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_ConfigurationItem_Handler ()
		{
			if (cb_getConfigurationItemViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_ConfigurationItem_ == null)
				cb_getConfigurationItemViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_ConfigurationItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetConfigurationItemViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_ConfigurationItem_);
			return cb_getConfigurationItemViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_ConfigurationItem_;
		}

		/// <summary>
		/// Incoming call: converts the Java ConfigurationItem to its managed peer, calls the
		/// managed method, and hands the resulting object back as a local JNI handle.
		/// </summary>
		static IntPtr n_GetConfigurationItemViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_ConfigurationItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductTheme __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.ConfigurationItem p0 = global::Java.Lang.Object.GetObject<Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.ConfigurationItem> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle produces the local reference that Java receives as the method's
			// return value.
			return JNIEnv.ToLocalJniHandle (__this.GetConfigurationItemViewModel (p0));
		}

		/// <summary>
		/// Passes a ConfigurationItem to Java and wraps the returned view model as a managed
		/// object.
		/// </summary>
		public unsafe global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ConfigurationItemViewModel GetConfigurationItemViewModel (global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.ConfigurationItem p0)
		{
			if (id_getConfigurationItemViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_ConfigurationItem_ == IntPtr.Zero)
				id_getConfigurationItemViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_ConfigurationItem_ = JNIEnv.GetMethodID (class_ref, "getConfigurationItemViewModel", "(Lcom/google/android/ads/mediationtestsuite/dataobjects/ConfigurationItem;)Lcom/google/android/ads/mediationtestsuite/viewmodels/ConfigurationItemViewModel;");
			JValue* __args = stackalloc JValue [1];
			// A null item becomes IntPtr.Zero, which is a Java null. Otherwise the item's own
			// handle is borrowed for the call.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// TransferLocalRef hands the returned local reference to the managed wrapper, so no
			// separate delete is needed.
			return global::Java.Lang.Object.GetObject<Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ConfigurationItemViewModel> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getConfigurationItemViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_ConfigurationItem_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getHomeActivityViewModel_Ljava_util_Collection_;
		IntPtr id_getHomeActivityViewModel_Ljava_util_Collection_;
		static Delegate GetGetHomeActivityViewModel_Ljava_util_Collection_Handler ()
		{
			if (cb_getHomeActivityViewModel_Ljava_util_Collection_ == null)
				cb_getHomeActivityViewModel_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetHomeActivityViewModel_Ljava_util_Collection_);
			return cb_getHomeActivityViewModel_Ljava_util_Collection_;
		}

		/// <summary>
		/// Incoming call with a Java Collection argument. The collection is exposed to managed code
		/// as an ICollection of ConfigurationItem without taking ownership of the handle.
		/// </summary>
		static IntPtr n_GetHomeActivityViewModel_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductTheme __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.ConfigurationItem> p0 = global::Android.Runtime.JavaCollection<Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.ConfigurationItem>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetHomeActivityViewModel (p0));
		}

		/// <summary>
		/// Converts a managed collection into a Java collection, calls Java, and wraps the returned
		/// view model.
		/// </summary>
		public unsafe global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.HomeActivityViewModel GetHomeActivityViewModel (global::System.Collections.Generic.ICollection<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.ConfigurationItem> p0)
		{
			if (id_getHomeActivityViewModel_Ljava_util_Collection_ == IntPtr.Zero)
				id_getHomeActivityViewModel_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "getHomeActivityViewModel", "(Ljava/util/Collection;)Lcom/google/android/ads/mediationtestsuite/viewmodels/HomeActivityViewModel;");
			// Produces a local reference to a Java collection holding the items. It is deleted
			// below, after the call.
			IntPtr native_p0 = global::Android.Runtime.JavaCollection<Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.ConfigurationItem>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The result is wrapped before native_p0 is released, so the Java method sees a live
			// collection during the call.
			global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.HomeActivityViewModel __rm = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.HomeActivityViewModel> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getHomeActivityViewModel_Ljava_util_Collection_, __args), JniHandleOwnership.TransferLocalRef);
			// Frees the argument collection's local reference once Java no longer needs it.
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		static Delegate cb_getNetworkConfigDetailViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_NetworkConfig_;
		IntPtr id_getNetworkConfigDetailViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_NetworkConfig_;
		static Delegate GetGetNetworkConfigDetailViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_NetworkConfig_Handler ()
		{
			if (cb_getNetworkConfigDetailViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_NetworkConfig_ == null)
				cb_getNetworkConfigDetailViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_NetworkConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetNetworkConfigDetailViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_NetworkConfig_);
			return cb_getNetworkConfigDetailViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_NetworkConfig_;
		}

		/// <summary>
		/// Incoming call: wraps the Java NetworkConfig argument as its managed peer, calls the
		/// managed method, and returns the result as a local handle.
		/// </summary>
		static IntPtr n_GetNetworkConfigDetailViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_NetworkConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductTheme __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkConfig p0 = global::Java.Lang.Object.GetObject<Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetNetworkConfigDetailViewModel (p0));
		}

		/// <summary>
		/// Passes a NetworkConfig to Java and wraps the returned detail view model.
		/// </summary>
		public unsafe global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.NetworkConfigDetailViewModel GetNetworkConfigDetailViewModel (global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkConfig p0)
		{
			if (id_getNetworkConfigDetailViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_NetworkConfig_ == IntPtr.Zero)
				id_getNetworkConfigDetailViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_NetworkConfig_ = JNIEnv.GetMethodID (class_ref, "getNetworkConfigDetailViewModel", "(Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;)Lcom/google/android/ads/mediationtestsuite/viewmodels/NetworkConfigDetailViewModel;");
			JValue* __args = stackalloc JValue [1];
			// Null maps to a Java null; otherwise the argument's existing handle is borrowed for
			// the call.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The returned local reference goes to the managed wrapper through TransferLocalRef.
			return global::Java.Lang.Object.GetObject<Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.NetworkConfigDetailViewModel> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getNetworkConfigDetailViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_NetworkConfig_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_supportsRegisteringTestDevices;
		IntPtr id_supportsRegisteringTestDevices;
		/// <summary>
		/// _JniMarshal_PP_Z describes a callback with no extra arguments and a JNI boolean result.
		/// </summary>
		static Delegate GetSupportsRegisteringTestDevicesHandler ()
		{
			if (cb_supportsRegisteringTestDevices == null)
				cb_supportsRegisteringTestDevices = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SupportsRegisteringTestDevices);
			return cb_supportsRegisteringTestDevices;
		}

		/// <summary>
		/// Incoming call: returns the managed implementation's answer as a JNI boolean.
		/// </summary>
		static bool n_SupportsRegisteringTestDevices (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductTheme __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SupportsRegisteringTestDevices ();
		}

		/// <summary>
		/// Asks the Java object whether it supports registering test devices.
		/// </summary>
		public bool SupportsRegisteringTestDevices ()
		{
			// The descriptor "()Z" means no arguments and a boolean result.
			if (id_supportsRegisteringTestDevices == IntPtr.Zero)
				id_supportsRegisteringTestDevices = JNIEnv.GetMethodID (class_ref, "supportsRegisteringTestDevices", "()Z");
			// CallBooleanMethod returns the Java boolean directly as a managed bool.
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_supportsRegisteringTestDevices);
		}

	}
}
