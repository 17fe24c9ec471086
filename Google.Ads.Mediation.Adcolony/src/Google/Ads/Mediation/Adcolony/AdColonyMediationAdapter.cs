/*
 * Exposes a Java mediation adapter class to managed code through JNI, so that managed callers
 * reach the Java methods and Java can call back into managed overrides. Calls from C# pack their
 * arguments into JniArgumentValue arrays and invoke the Java member named by a signature string
 * through the shared static _members table. Calls from Java arrive through static n_ methods,
 * which turn raw handles into managed wrappers and dispatch to the matching virtual member. Each
 * callback delegate is built on first request and cached in a static field. A nested invoker class
 * wraps Java objects of the adapter's AdapterError type and caches their class reference and
 * method IDs.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Gms.Ads;
using Android.Gms.Ads.Mediation;
using Android.Gms.Ads.Mediation.Rtb;
using Android.Runtime;
using Com.Adcolony.Sdk;
using Java.Interop;

namespace Com.Google.Ads.Mediation.Adcolony
{
    [Register("com/google/ads/mediation/adcolony/AdColonyMediationAdapter", DoNotGenerateAcw = true)]
    public partial class AdColonyMediationAdapter : RtbAdapter
    {
        /// <summary>
        /// The seven error constants are tied by their Register names to Java int fields. Because
        /// they are C# constants, their values are compiled into every caller, so each value here
        /// must stay equal to its Java field.
        /// </summary>
        [Register("ERROR_ADCOLONY_NOT_INITIALIZED")]
        public const int ErrorAdcolonyNotInitialized = 103;

        [Register("ERROR_ADCOLONY_SDK")]
        public const int ErrorAdcolonySdk = 100;

        [Register("ERROR_AD_ALREADY_REQUESTED")]
        public const int ErrorAdAlreadyRequested = 102;

        [Register("ERROR_BANNER_SIZE_MISMATCH")]
        public const int ErrorBannerSizeMismatch = 104;

        /// <summary>
        /// Together the codes cover 100 through 106 with no gaps, but they are not declared in
        /// numeric order. Check the whole set before adding a value, so that no code is repeated.
        /// </summary>
        [Register("ERROR_CONTEXT_NOT_ACTIVITY")]
        public const int ErrorContextNotActivity = 106;

        [Register("ERROR_INVALID_SERVER_PARAMETERS")]
        public const int ErrorInvalidServerParameters = 101;

        [Register("ERROR_PRESENTATION_AD_NOT_LOADED")]
        public const int ErrorPresentationAdNotLoaded = 105;

        /// <summary>
        /// Forwards initialization to the Java method. p0 and p1 already have Java peers and go
        /// over as their handles. p2 is a managed list, so it needs a Java list reference first. A
        /// null context or callback is not rejected here; it reaches Java as null.
        /// </summary>
        public override unsafe void Initialize(Context p0, IInitializationCompleteCallback p1, IList<MediationConfiguration> p2)
        {
            const string __id = "initialize.(Landroid/content/Context;Lcom/google/android/gms/ads/mediation/InitializationCompleteCallback;Ljava/util/List;)V";
            // Local JNI reference to a Java list for p2. This method owns it, so the finally block
            // deletes it whether or not the Java call throws.
            IntPtr native_p2 = JavaList<MediationConfiguration>.ToLocalJniHandle(p2);
            try
            {
                // stackalloc keeps the three argument slots on the stack for this call only. Their
                // order must match the parameter order in the signature string in __id.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                // A null wrapper becomes IntPtr.Zero, which JNI receives as a Java null. Otherwise
                // the wrapper's own handle is passed, and this method does not take ownership of
                // it.
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                __args[2] = new JniArgumentValue(native_p2);
                // The JniPeerMembers invoke makes a virtual call when the runtime type is exactly
                // this bound class. For a managed subclass it makes a nonvirtual call to this
                // class's Java method, so a subclass override that calls base does not loop back
                // into itself.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Runs even if the Java call throws, so the list reference is not leaked. The p0
                // and p1 handles are left alone because their wrappers own them.
                JNIEnv.DeleteLocalRef(native_p2);
            }
        }

        /// <summary>
        /// Reads the Java static String field on every access and converts it to a managed string.
        /// TransferLocalRef lets the conversion delete the local reference it consumes.
        /// </summary>
        [Register("TAG")]
        public static string Tag => JNIEnv.GetString(_members.StaticFields.GetObjectValue("TAG.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// Handle of the Java class this wrapper binds, resolved through _members. ThresholdClass
        /// returns this value.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Shared member table for this Java class. It resolves and caches member IDs by the
        /// signature strings used below. Each string must match the Java declaration exactly, or
        /// the lookup fails the first time that member is used.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/google/ads/mediation/adcolony/AdColonyMediationAdapter", typeof(AdColonyMediationAdapter));

        /// <summary>
        /// Gives the runtime this type's member table. It is hidden from debuggers and editors
        /// because callers do not use it directly.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
        /// which managed type this wrapper binds. The base compares them against the runtime type
        /// when it dispatches calls.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => class_ref;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps a Java object that already exists. transfer states whether the new wrapper takes
        /// over the reference it is given or only borrows it.
        /// </summary>
        protected AdColonyMediationAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java object through its no-argument constructor and binds it to this
        /// managed instance. The base is first called with no handle.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe AdColonyMediationAdapter() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java peer already exists for this instance. Creating a
            // second Java object is then skipped.
            if (Handle != IntPtr.Zero)
                return;
            // Passing GetType() lets a managed subclass be created as its own Java type rather
            // than this base one. Start and Finish must run in this order, with SetHandle between
            // them, so the wrapper owns the reference before construction completes.
            JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), (JniArgumentValue*) null);
            // The wrapper takes ownership of the local reference returned above. For that reason
            // it must not be deleted here.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, (JniArgumentValue*) null);
        }

        /// <summary>
        /// Calls the Java static getAppOptions on every read and wraps the result. The wrapper
        /// takes over the returned local reference, and a Java null comes back as null.
        /// </summary>
        public static unsafe AdColonyAppOptions AppOptions
        {
            [Register("getAppOptions", "()Lcom/adcolony/sdk/AdColonyAppOptions;", "")]
            get
            {
                return GetObject<global::Com.Adcolony.Sdk.AdColonyAppOptions>(_members.StaticMethods.InvokeObjectMethod("getAppOptions.()Lcom/adcolony/sdk/AdColonyAppOptions;", (JniArgumentValue*) null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        #region SDKVersionInfo

        /// <summary>
        /// Cached delegate used when Java calls getSDKVersionInfo on an object whose managed class
        /// overrides SDKVersionInfo. It is filled by the handler below.
        /// </summary>
        private static Delegate cb_getSDKVersionInfo;

        /// <summary>
        /// This handler is named in the Register attribute of SDKVersionInfo, which is how the
        /// runtime finds it when binding an overriding subclass. The null check means the delegate
        /// is built once and then reused.
        /// </summary>
        static Delegate GetGetSDKVersionInfoHandler()
        {
            if (cb_getSDKVersionInfo == null)
                cb_getSDKVersionInfo = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetSDKVersionInfo);
            return cb_getSDKVersionInfo;
        }

        /// <summary>
        /// Entry point for calls from Java. It finds the managed object for native__this without
        /// taking over that handle, then reads the property, so a managed override runs. It returns
        /// a new local reference to the result for JNI to hand back.
        /// </summary>
        private static IntPtr n_GetSDKVersionInfo(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(GetObject<AdColonyMediationAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SDKVersionInfo);
        }

        /// <summary>
        /// Reading this property calls the Java getSDKVersionInfo on this object's peer. The
        /// returned object is wrapped with TransferLocalRef, so the wrapper owns its local
        /// reference.
        /// </summary>
        public override unsafe VersionInfo SDKVersionInfo
        {
            [Register("getSDKVersionInfo", "()Lcom/google/android/gms/ads/mediation/VersionInfo;", "GetGetSDKVersionInfoHandler")]
            get
            {
                const string __id = "getSDKVersionInfo.()Lcom/google/android/gms/ads/mediation/VersionInfo;";
                return GetObject<VersionInfo>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        #endregion

        #region VersionInfo

        /// <summary>
        /// Delegate cache for getVersionInfo. It follows the same build-once rule as the SDK
        /// version handler above.
        /// </summary>
        private static Delegate cb_getVersionInfo;

        static Delegate GetGetVersionInfoHandler()
        {
            if (cb_getVersionInfo == null)
                cb_getVersionInfo = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetVersionInfo);
            return cb_getVersionInfo;
        }

        /// <summary>
        /// Returns VersionInfo, not SDKVersionInfo, to Java. Mixing up the two properties here
        /// would send the wrong version without any error.
        /// </summary>
        private static IntPtr n_GetVersionInfo(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(GetObject<AdColonyMediationAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).VersionInfo);
        }

        /// <summary>
        /// Uses the same call path as SDKVersionInfo, and both share one signature shape. Only the
        /// Java method name in __id tells them apart, so that name must be exact.
        /// </summary>
        public override unsafe VersionInfo VersionInfo
        {
            [Register("getVersionInfo", "()Lcom/google/android/gms/ads/mediation/VersionInfo;", "GetGetVersionInfoHandler")]
            get
            {
                const string __id = "getVersionInfo.()Lcom/google/android/gms/ads/mediation/VersionInfo;";
                return GetObject<VersionInfo>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        #endregion

        #region CollectSignals

        /// <summary>
        /// Cache for the collectSignals callback delegate. The long name spells out the Java
        /// parameter types, so delegates for overloads of the same method cannot collide.
        /// </summary>
        private static Delegate cb_collectSignals_Lcom_google_android_gms_ads_mediation_rtb_RtbSignalData_Lcom_google_android_gms_ads_mediation_rtb_SignalCallbacks_;

        static Delegate
            GetCollectSignals_Lcom_google_android_gms_ads_mediation_rtb_RtbSignalData_Lcom_google_android_gms_ads_mediation_rtb_SignalCallbacks_Handler()
        {
            if (cb_collectSignals_Lcom_google_android_gms_ads_mediation_rtb_RtbSignalData_Lcom_google_android_gms_ads_mediation_rtb_SignalCallbacks_ == null)
                cb_collectSignals_Lcom_google_android_gms_ads_mediation_rtb_RtbSignalData_Lcom_google_android_gms_ads_mediation_rtb_SignalCallbacks_ =
                    JNINativeWrapper.CreateDelegate(
                        (Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_CollectSignals_Lcom_google_android_gms_ads_mediation_rtb_RtbSignalData_Lcom_google_android_gms_ads_mediation_rtb_SignalCallbacks_);
            return cb_collectSignals_Lcom_google_android_gms_ads_mediation_rtb_RtbSignalData_Lcom_google_android_gms_ads_mediation_rtb_SignalCallbacks_;
        }

        /// <summary>
        /// Turns the three raw handles into managed wrappers without owning them, since JNI still
        /// owns those references for the length of the call. It then calls the virtual
        /// CollectSignals, so a managed override receives the request.
        /// </summary>
        static void n_CollectSignals_Lcom_google_android_gms_ads_mediation_rtb_RtbSignalData_Lcom_google_android_gms_ads_mediation_rtb_SignalCallbacks_(
            IntPtr jnienv, IntPtr native__this, IntPtr native_rtbSignalData, IntPtr native_signalCallbacks)
        {
            var __this = GetObject<AdColonyMediationAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var rtbSignalData = GetObject<RtbSignalData>(native_rtbSignalData, JniHandleOwnership.DoNotTransfer);
            var signalCallbacks = GetObject<ISignalCallbacks>(native_signalCallbacks, JniHandleOwnership.DoNotTransfer);
            __this.CollectSignals(rtbSignalData, signalCallbacks);
        }

        /// <summary>
        /// Sends the signal data and callbacks to the Java collectSignals. Either argument may be
        /// null and is then passed as a Java null.
        /// </summary>
        [Register("collectSignals", "(Lcom/google/android/gms/ads/mediation/rtb/RtbSignalData;Lcom/google/android/gms/ads/mediation/rtb/SignalCallbacks;)V",
            "GetCollectSignals_Lcom_google_android_gms_ads_mediation_rtb_RtbSignalData_Lcom_google_android_gms_ads_mediation_rtb_SignalCallbacks_Handler")]
        public override unsafe void CollectSignals(RtbSignalData rtbSignalData, ISignalCallbacks signalCallbacks)
        {
            const string __id = "collectSignals.(Lcom/google/android/gms/ads/mediation/rtb/RtbSignalData;Lcom/google/android/gms/ads/mediation/rtb/SignalCallbacks;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(rtbSignalData == null ? IntPtr.Zero : ((global::Java.Lang.Object)rtbSignalData).Handle);
                __args[1] = new JniArgumentValue(signalCallbacks == null ? IntPtr.Zero : ((global::Java.Lang.Object)signalCallbacks).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps both wrappers reachable until the Java call has returned. Without this, a
                // collection during the call could finalize them and release handles that were
                // passed as raw pointers.
                global::System.GC.KeepAlive(rtbSignalData);
                global::System.GC.KeepAlive(signalCallbacks);
            }
        }

        #endregion

        #region CreateAdapterError

        /// <summary>
        /// Builds an AdError through the Java static createAdapterError, passing the int and
        /// message unchanged. For example, CreateAdapterError(ErrorContextNotActivity, msg) sends
        /// 106 and a Java string with msg's text.
        /// </summary>
        [Register("createAdapterError",
            "(ILjava/lang/String;)Lcom/google/android/gms/ads/AdError;", "")]
        public static unsafe AdError CreateAdapterError(int error, string errorMessage)
        {
            // New local reference to a Java string, or IntPtr.Zero when errorMessage is null. This
            // method owns the reference and deletes it in finally, even if the call throws.
            IntPtr native_errorMessage = JNIEnv.NewString(errorMessage);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(error);
                __args[1] = new JniArgumentValue(native_errorMessage);
                var __rm = _members.StaticMethods.InvokeObjectMethod(
                    "createAdapterError.(ILjava/lang/String;)Lcom/google/android/gms/ads/AdError;", __args);
                // The returned local reference goes to the AdError wrapper, which then owns it.
                // Deleting the message string afterward does not affect the result.
                return GetObject<AdError>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_errorMessage);
            }
        }

        #endregion

        #region CreateSdkError

        /// <summary>
        /// No code or message is sent from managed code; the result is whatever the Java overload
        /// returns. The returned reference is wrapped the same way as in the other overloads.
        /// </summary>
        [Register("createSdkError", "()Lcom/google/android/gms/ads/AdError;", "")]
        public static unsafe AdError CreateSdkError()
        {
            return GetObject<AdError>(
                _members.StaticMethods.InvokeObjectMethod("createSdkError.()Lcom/google/android/gms/ads/AdError;", null)
                    .Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Handles its arguments exactly like CreateAdapterError but calls createSdkError. Two Java
        /// overloads share that name, so the signature part of the id string is what selects this
        /// one.
        /// </summary>
        [Register("createSdkError",
            "(ILjava/lang/String;)Lcom/google/android/gms/ads/AdError;", "")]
        public static unsafe AdError CreateSdkError(int error, string errorMessage)
        {
            IntPtr native_errorMessage = JNIEnv.NewString(errorMessage);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(error);
                __args[1] = new JniArgumentValue(native_errorMessage);
                var __rm = _members.StaticMethods.InvokeObjectMethod(
                    "createSdkError.(ILjava/lang/String;)Lcom/google/android/gms/ads/AdError;", __args);
                return GetObject<AdError>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_errorMessage);
            }
        }

        #endregion

        #region LoadRewardedAd

        /// <summary>
        /// Delegate cache for loadRewardedAd. This non-RTB load path is kept separate from
        /// loadRtbRewardedAd below, although both take the same parameter types.
        /// </summary>
        private static Delegate cb_loadRewardedAd_Lcom_google_android_gms_ads_mediation_MediationRewardedAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_;

        static Delegate
            GetLoadRewardedAd_Lcom_google_android_gms_ads_mediation_MediationRewardedAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_Handler()
        {
            if (cb_loadRewardedAd_Lcom_google_android_gms_ads_mediation_MediationRewardedAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_ == null)
                cb_loadRewardedAd_Lcom_google_android_gms_ads_mediation_MediationRewardedAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_ =
                    JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_LoadRewardedAd_Lcom_google_android_gms_ads_mediation_MediationRewardedAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_);
            return cb_loadRewardedAd_Lcom_google_android_gms_ads_mediation_MediationRewardedAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_;
        }

        /// <summary>
        /// Wraps the configuration and load callback without owning them. It then dispatches to the
        /// virtual LoadRewardedAd, so a managed subclass can handle the load.
        /// </summary>
        static void n_LoadRewardedAd_Lcom_google_android_gms_ads_mediation_MediationRewardedAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_(
            IntPtr jnienv, IntPtr native__this, IntPtr native_rewardedAdConfiguration, IntPtr native_mediationAdLoadCallback)
        {
            var __this = GetObject<AdColonyMediationAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var rewardedAdConfiguration = GetObject<MediationRewardedAdConfiguration>(native_rewardedAdConfiguration, JniHandleOwnership.DoNotTransfer);
            var mediationAdLoadCallback = GetObject<IMediationAdLoadCallback>(native_mediationAdLoadCallback, JniHandleOwnership.DoNotTransfer);
            __this.LoadRewardedAd(rewardedAdConfiguration, mediationAdLoadCallback);
        }

        /// <summary>
        /// Passes the rewarded configuration and load callback to the Java loadRewardedAd. The load
        /// result is reported through the callback object, not through a return value.
        /// </summary>
        [Register("loadRewardedAd",
            "(Lcom/google/android/gms/ads/mediation/MediationRewardedAdConfiguration;Lcom/google/android/gms/ads/mediation/MediationAdLoadCallback;)V",
            "GetLoadRewardedAd_Lcom_google_android_gms_ads_mediation_MediationRewardedAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_Handler")]
        public override unsafe void LoadRewardedAd(MediationRewardedAdConfiguration rewardedAdConfiguration,
            IMediationAdLoadCallback mediationAdLoadCallback)
        {
            const string __id =
                "loadRewardedAd.(Lcom/google/android/gms/ads/mediation/MediationRewardedAdConfiguration;Lcom/google/android/gms/ads/mediation/MediationAdLoadCallback;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(rewardedAdConfiguration == null ? IntPtr.Zero : ((global::Java.Lang.Object)rewardedAdConfiguration).Handle);
                __args[1] = new JniArgumentValue(mediationAdLoadCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object)mediationAdLoadCallback).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the configuration and callback wrappers alive until the Java call returns,
                // since only their raw handles were given to JNI.
                global::System.GC.KeepAlive(rewardedAdConfiguration);
                global::System.GC.KeepAlive(mediationAdLoadCallback);
            }
        }

        #endregion

        #region LoadRtbBannerAd

        /// <summary>
        /// Delegate cache for loadRtbBannerAd. It is built on the first request through the handler
        /// named in the Register attribute below.
        /// </summary>
        private static Delegate cb_loadRtbBannerAd_Lcom_google_android_gms_ads_mediation_MediationBannerAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_;

        static Delegate
            GetLoadRtbBannerAd_Lcom_google_android_gms_ads_mediation_MediationBannerAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_Handler()
        {
            if (cb_loadRtbBannerAd_Lcom_google_android_gms_ads_mediation_MediationBannerAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_ == null)
                cb_loadRtbBannerAd_Lcom_google_android_gms_ads_mediation_MediationBannerAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_ =
                    JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_LoadRtbBannerAd_Lcom_google_android_gms_ads_mediation_MediationBannerAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_);
            return cb_loadRtbBannerAd_Lcom_google_android_gms_ads_mediation_MediationBannerAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_;
        }

        /// <summary>
        /// Converts the banner configuration and callback handles into borrowed wrappers, then
        /// calls the virtual LoadRtbBannerAd on the managed object found for native__this.
        /// </summary>
        static void n_LoadRtbBannerAd_Lcom_google_android_gms_ads_mediation_MediationBannerAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_(
            IntPtr jnienv, IntPtr native__this, IntPtr native_bannerAdConfiguration, IntPtr native_mediationAdLoadCallback)
        {
            var __this = GetObject<AdColonyMediationAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var bannerAdConfiguration = GetObject<MediationBannerAdConfiguration>(native_bannerAdConfiguration, JniHandleOwnership.DoNotTransfer);
            var mediationAdLoadCallback = GetObject<IMediationAdLoadCallback>(native_mediationAdLoadCallback, JniHandleOwnership.DoNotTransfer);
            __this.LoadRtbBannerAd(bannerAdConfiguration, mediationAdLoadCallback);
        }

        /// <summary>
        /// Sends the banner configuration and load callback to the Java loadRtbBannerAd. Null
        /// arguments reach Java as null and are not checked here.
        /// </summary>
        [Register("loadRtbBannerAd",
            "(Lcom/google/android/gms/ads/mediation/MediationBannerAdConfiguration;Lcom/google/android/gms/ads/mediation/MediationAdLoadCallback;)V",
            "GetLoadRtbBannerAd_Lcom_google_android_gms_ads_mediation_MediationBannerAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_Handler")]
        public override unsafe void LoadRtbBannerAd(MediationBannerAdConfiguration bannerAdConfiguration,
            IMediationAdLoadCallback mediationAdLoadCallback)
        {
            const string __id =
                "loadRtbBannerAd.(Lcom/google/android/gms/ads/mediation/MediationBannerAdConfiguration;Lcom/google/android/gms/ads/mediation/MediationAdLoadCallback;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(bannerAdConfiguration == null ? IntPtr.Zero : ((global::Java.Lang.Object)bannerAdConfiguration).Handle);
                __args[1] = new JniArgumentValue(mediationAdLoadCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object)mediationAdLoadCallback).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Prevents collection of either wrapper while Java still holds the raw handles
                // taken from them.
                global::System.GC.KeepAlive(bannerAdConfiguration);
                global::System.GC.KeepAlive(mediationAdLoadCallback);
            }
        }

        #endregion

        #region LoadRtbInterstitialAd

        /// <summary>
        /// Delegate cache for loadRtbInterstitialAd. It is created on first use and shared by every
        /// instance.
        /// </summary>
        private static Delegate
            cb_loadRtbInterstitialAd_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_;

        static Delegate
            GetLoadRtbInterstitialAd_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_Handler()
        {
            if (cb_loadRtbInterstitialAd_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_ == null)
                cb_loadRtbInterstitialAd_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_ =
                    JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_LoadRtbInterstitialAd_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_);
            return cb_loadRtbInterstitialAd_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_;
        }

        /// <summary>
        /// Dispatches a Java call of loadRtbInterstitialAd to the managed virtual method. Each
        /// handle is borrowed with DoNotTransfer, because JNI releases its own references after the
        /// call.
        /// </summary>
        static void n_LoadRtbInterstitialAd_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_(
            IntPtr jnienv, IntPtr native__this, IntPtr native_interstitialAdConfiguration, IntPtr native_mediationAdLoadCallback)
        {
            var __this = GetObject<AdColonyMediationAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var interstitialAdConfiguration = GetObject<MediationInterstitialAdConfiguration>(native_interstitialAdConfiguration, JniHandleOwnership.DoNotTransfer);
            var mediationAdLoadCallback = GetObject<IMediationAdLoadCallback>(native_mediationAdLoadCallback, JniHandleOwnership.DoNotTransfer);
            __this.LoadRtbInterstitialAd(interstitialAdConfiguration, mediationAdLoadCallback);
        }

        /// <summary>
        /// Calls the Java loadRtbInterstitialAd with the interstitial configuration and load
        /// callback. The argument order follows the signature in __id.
        /// </summary>
        [Register("loadRtbInterstitialAd",
            "(Lcom/google/android/gms/ads/mediation/MediationInterstitialAdConfiguration;Lcom/google/android/gms/ads/mediation/MediationAdLoadCallback;)V",
            "GetLoadRtbInterstitialAd_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_Handler")]
        public override unsafe void LoadRtbInterstitialAd(MediationInterstitialAdConfiguration interstitialAdConfiguration,
            IMediationAdLoadCallback mediationAdLoadCallback)
        {
            const string __id =
                "loadRtbInterstitialAd.(Lcom/google/android/gms/ads/mediation/MediationInterstitialAdConfiguration;Lcom/google/android/gms/ads/mediation/MediationAdLoadCallback;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(interstitialAdConfiguration == null ? IntPtr.Zero : ((global::Java.Lang.Object)interstitialAdConfiguration).Handle);
                __args[1] = new JniArgumentValue(mediationAdLoadCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object)mediationAdLoadCallback).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Same keep-alive rule as the other load methods: the wrappers must outlive the
                // JNI call that uses their handles.
                global::System.GC.KeepAlive(interstitialAdConfiguration);
                global::System.GC.KeepAlive(mediationAdLoadCallback);
            }
        }

        #endregion

        #region LoadRtbRewardedAd

        /// <summary>
        /// Delegate cache for loadRtbRewardedAd. It is distinct from the loadRewardedAd cache,
        /// although both take a rewarded configuration and a load callback.
        /// </summary>
        private static Delegate cb_loadRtbRewardedAd_Lcom_google_android_gms_ads_mediation_MediationRewardedAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_;

        static Delegate
            GetLoadRtbRewardedAd_Lcom_google_android_gms_ads_mediation_MediationRewardedAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_Handler()
        {
            if (cb_loadRtbRewardedAd_Lcom_google_android_gms_ads_mediation_MediationRewardedAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_ == null)
                cb_loadRtbRewardedAd_Lcom_google_android_gms_ads_mediation_MediationRewardedAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_ =
                    JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_LoadRtbRewardedAd_Lcom_google_android_gms_ads_mediation_MediationRewardedAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_);
            return cb_loadRtbRewardedAd_Lcom_google_android_gms_ads_mediation_MediationRewardedAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_;
        }

        /// <summary>
        /// Borrows the rewarded configuration and callback handles, then calls the virtual
        /// LoadRtbRewardedAd so a managed override can take over the RTB rewarded load.
        /// </summary>
        static void n_LoadRtbRewardedAd_Lcom_google_android_gms_ads_mediation_MediationRewardedAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_(
            IntPtr jnienv, IntPtr native__this, IntPtr native_rewardedAdConfiguration, IntPtr native_mediationAdLoadCallback)
        {
            var __this = GetObject<AdColonyMediationAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var rewardedAdConfiguration = GetObject<MediationRewardedAdConfiguration>(native_rewardedAdConfiguration, JniHandleOwnership.DoNotTransfer);
            var mediationAdLoadCallback = GetObject<IMediationAdLoadCallback>(native_mediationAdLoadCallback, JniHandleOwnership.DoNotTransfer);
            __this.LoadRtbRewardedAd(rewardedAdConfiguration, mediationAdLoadCallback);
        }

        /// <summary>
        /// Calls the Java loadRtbRewardedAd. Passing a rewarded configuration here, rather than
        /// through LoadRewardedAd, selects the RTB method on the Java side by name.
        /// </summary>
        [Register("loadRtbRewardedAd",
            "(Lcom/google/android/gms/ads/mediation/MediationRewardedAdConfiguration;Lcom/google/android/gms/ads/mediation/MediationAdLoadCallback;)V",
            "GetLoadRtbRewardedAd_Lcom_google_android_gms_ads_mediation_MediationRewardedAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_Handler")]
        public override unsafe void LoadRtbRewardedAd(MediationRewardedAdConfiguration rewardedAdConfiguration,
            IMediationAdLoadCallback mediationAdLoadCallback)
        {
            const string __id =
                "loadRtbRewardedAd.(Lcom/google/android/gms/ads/mediation/MediationRewardedAdConfiguration;Lcom/google/android/gms/ads/mediation/MediationAdLoadCallback;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(rewardedAdConfiguration == null ? IntPtr.Zero : ((global::Java.Lang.Object)rewardedAdConfiguration).Handle);
                __args[1] = new JniArgumentValue(mediationAdLoadCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object)mediationAdLoadCallback).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps both argument wrappers reachable until the call returns, as in
                // LoadRewardedAd.
                global::System.GC.KeepAlive(rewardedAdConfiguration);
                global::System.GC.KeepAlive(mediationAdLoadCallback);
            }
        }

        #endregion

        #region IAdapterErrorInvoker

        /// <summary>
        /// Wraps a Java object of the adapter's AdapterError type, which the casts below treat as a
        /// Java annotation. It keeps its own member table and a global reference to the wrapped
        /// object's runtime class.
        /// </summary>
        [Register("com/google/ads/mediation/adcolony/AdColonyMediationAdapter$AdapterError", DoNotGenerateAcw = true)]
        internal class IAdapterErrorInvoker : global::Java.Lang.Object, IAdapterError
        {
            /// <summary>
            /// Member table for the AdapterError Java type. Validate uses its class reference to
            /// check that a handle is an instance of that type.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/google/ads/mediation/adcolony/AdColonyMediationAdapter$AdapterError", typeof(IAdapterErrorInvoker));

            /// <summary>
            /// Global reference to the runtime class of the wrapped object. The constructor sets
            /// it, Dispose releases it, and every method ID below is looked up against it.
            /// </summary>
            private IntPtr class_ref;

            private static Delegate cb_annotationType;
            /// <summary>
            /// Method IDs are instance fields that start as IntPtr.Zero. Each is looked up on its
            /// first call and reused afterward, so every invoker instance does its own lookups
            /// once.
            /// </summary>
            private IntPtr id_annotationType;

            private static Delegate cb_equals_Ljava_lang_Object_;
            private IntPtr id_equals_Ljava_lang_Object_;

            private static Delegate cb_hashCode;
            private IntPtr id_hashCode;

            private static Delegate cb_toString;
            private IntPtr id_toString;

            private static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers => _members;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass => class_ref;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType => _members.ManagedPeerType;

            /// <summary>
            /// Returns the wrapper already registered for the handle, or creates a new one.
            /// transfer decides whether that wrapper owns the reference.
            /// </summary>
            public static IAdapterError GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return GetObject<IAdapterError>(handle, transfer);
            }

            /// <summary>
            /// Runs before the base constructor stores the handle. A handle of the wrong Java type
            /// therefore fails with an InvalidCastException naming its actual class, and no wrapper
            /// is created.
            /// </summary>
            private static IntPtr Validate(IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) +
                        "' to type 'com.google.ads.mediation.adcolony.AdColonyMediationAdapter.AdapterError'.");
                return handle;
            }

            /// <summary>
            /// Deletes the class reference and sets it to zero, so a second Dispose skips the
            /// delete. The base then releases the object handle.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(class_ref);
                class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            /// <summary>
            /// Gets the wrapped object's class as a local reference and promotes it to a global
            /// reference that lasts as long as this wrapper. It then deletes the local reference,
            /// which would otherwise be freed only when the current JNI frame ends.
            /// </summary>
            public IAdapterErrorInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
                class_ref = JNIEnv.NewGlobalRef(local_ref);
                JNIEnv.DeleteLocalRef(local_ref);
            }

            /// <summary>
            /// Builds and caches the delegate through which Java reaches n_AnnotationType. The null
            /// check keeps a single delegate.
            /// </summary>
            static Delegate GetAnnotationTypeHandler()
            {
                if (cb_annotationType == null)
                    cb_annotationType = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_AnnotationType);
                return cb_annotationType;
            }

            /// <summary>
            /// Java entry for annotationType. It casts the wrapper to IAnnotation, calls the
            /// interface method, and returns a new local reference to the resulting Class.
            /// </summary>
            private static IntPtr n_AnnotationType(IntPtr jnienv, IntPtr native__this)
            {
                var __this = GetObject<IAdapterError>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(((global::Java.Lang.Annotation.IAnnotation)__this).AnnotationType());
            }

            /// <summary>
            /// Calls annotationType on the wrapped object. The returned Class reference is taken
            /// over by its wrapper through TransferLocalRef.
            /// </summary>
            public global::Java.Lang.Class AnnotationType()
            {
                if (id_annotationType == IntPtr.Zero)
                    id_annotationType = JNIEnv.GetMethodID(class_ref, "annotationType", "()Ljava/lang/Class;");
                return GetObject<global::Java.Lang.Class>(JNIEnv.CallObjectMethod(Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
            }

            static Delegate GetEquals_Ljava_lang_Object_Handler()
            {
                if (cb_equals_Ljava_lang_Object_ == null)
                    cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>) n_Equals_Ljava_lang_Object_);
                return cb_equals_Ljava_lang_Object_;
            }

            /// <summary>
            /// Borrows both handles, then compares through the IAnnotation interface and returns
            /// the result to Java as a JNI boolean.
            /// </summary>
            private static bool n_Equals_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
            {
                var __this = GetObject<IAdapterError>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var obj = GetObject<global::Java.Lang.Object>(native_obj, JniHandleOwnership.DoNotTransfer);
                return ((global::Java.Lang.Annotation.IAnnotation)__this).Equals(obj);
            }

            /// <summary>
            /// Declared with new, so it hides Object.Equals rather than overriding it. A call
            /// through a System.Object reference still uses the managed Equals. A null obj is sent
            /// to Java as null.
            /// </summary>
            public new unsafe bool Equals(global::Java.Lang.Object obj)
            {
                if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
                    id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "equals", "(Ljava/lang/Object;)Z");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(obj == null ? IntPtr.Zero : obj.Handle);
                return JNIEnv.CallBooleanMethod(Handle, id_equals_Ljava_lang_Object_, __args);
            }

            static Delegate GetGetHashCodeHandler()
            {
                if (cb_hashCode == null)
                    cb_hashCode = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>) n_GetHashCode);
                return cb_hashCode;
            }

            /// <summary>
            /// Java entry for hashCode. It goes through the IAnnotation interface and returns the
            /// int directly, so no reference needs releasing.
            /// </summary>
            private static int n_GetHashCode(IntPtr jnienv, IntPtr native__this)
            {
                var __this = GetObject<IAdapterError>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return ((global::Java.Lang.Annotation.IAnnotation)__this).GetHashCode();
            }

            /// <summary>
            /// Returns the Java hashCode of the wrapped object. Like Equals, it hides the managed
            /// method, so hash-based collections typed on System.Object do not call it.
            /// </summary>
            public new int GetHashCode()
            {
                if (id_hashCode == IntPtr.Zero)
                    id_hashCode = JNIEnv.GetMethodID(class_ref, "hashCode", "()I");
                return JNIEnv.CallIntMethod(Handle, id_hashCode);
            }

            static Delegate GetToStringHandler()
            {
                if (cb_toString == null)
                    cb_toString = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_ToString);
                return cb_toString;
            }

            /// <summary>
            /// NewString creates a new local Java string from the managed text, and JNI passes that
            /// reference back to the Java caller.
            /// </summary>
            private static IntPtr n_ToString(IntPtr jnienv, IntPtr native__this)
            {
                var __this = GetObject<IAdapterError>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.NewString(((global::Java.Lang.Annotation.IAnnotation)__this).ToString());
            }

            /// <summary>
            /// Converts the result of the Java toString into a managed string. The conversion takes
            /// over and frees the returned local reference, so nothing is left to delete here.
            /// </summary>
            public new string ToString()
            {
                if (id_toString == IntPtr.Zero)
                    id_toString = JNIEnv.GetMethodID(class_ref, "toString", "()Ljava/lang/String;");
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_toString), JniHandleOwnership.TransferLocalRef);
            }
        }

        #endregion
    }
}
