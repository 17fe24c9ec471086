/*
 * Lets C# code hold and pass objects from a Java test suite. IProductTheme declares the getters
 * and methods of a Java interface. In each Register attribute, the first string is the Java name,
 * the second is the JNI signature, and the third names the handler on IProductThemeInvoker that
 * links a managed implementation to that Java member. Each wrapper class keeps one static
 * XAPeerMembers for its Java class and returns it from JniPeerMembers, ThresholdClass and
 * ThresholdType, so the binding base resolves calls against that class. These classes offer only a
 * handle constructor, so their instances always come from references Java already holds.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Ads.Mediationtestsuite.Dataobjects {

	[Register ("com/google/android/ads/mediationtestsuite/dataobjects/ProductTheme", "", "Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductThemeInvoker")]
	public partial interface IProductTheme : IJavaObject {
		/// <summary>
		/// Read-only int getter with signature ()I. The connector string points at
		/// GetGetAdLoadNoFillDescriptionIdHandler, which must exist on IProductThemeInvoker in the
		/// named assembly, or the Java side cannot reach a managed implementation.
		/// </summary>
		int AdLoadNoFillDescriptionId {
			[Register ("getAdLoadNoFillDescriptionId", "()I", "GetGetAdLoadNoFillDescriptionIdHandler:Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductThemeInvoker, Com.Google.Android.Ads.Mediationtestsuite")] get;
		}

		int AdLoadNoFillTitleId {
			[Register ("getAdLoadNoFillTitleId", "()I", "GetGetAdLoadNoFillTitleIdHandler:Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductThemeInvoker, Com.Google.Android.Ads.Mediationtestsuite")] get;
		}

		int AdLoadNotTestedDescriptionId {
			[Register ("getAdLoadNotTestedDescriptionId", "()I", "GetGetAdLoadNotTestedDescriptionIdHandler:Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductThemeInvoker, Com.Google.Android.Ads.Mediationtestsuite")] get;
		}

		/// <summary>
		/// Every int property follows the same pattern: a Java getter with no arguments that
		/// returns an int. Each one has its own handler name on the invoker.
		/// </summary>
		int AdSourceConfigurationSectionTitleId {
			[Register ("getAdSourceConfigurationSectionTitleId", "()I", "GetGetAdSourceConfigurationSectionTitleIdHandler:Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductThemeInvoker, Com.Google.Android.Ads.Mediationtestsuite")] get;
		}

		int AdSourcePageOpenBiddingAdSourcesHeaderId {
			[Register ("getAdSourcePageOpenBiddingAdSourcesHeaderId", "()I", "GetGetAdSourcePageOpenBiddingAdSourcesHeaderIdHandler:Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductThemeInvoker, Com.Google.Android.Ads.Mediationtestsuite")] get;
		}

		int AdSourcePageWaterfallAdSourcesHeaderId {
			[Register ("getAdSourcePageWaterfallAdSourcesHeaderId", "()I", "GetGetAdSourcePageWaterfallAdSourcesHeaderIdHandler:Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductThemeInvoker, Com.Google.Android.Ads.Mediationtestsuite")] get;
		}

		int AdUnitPageSearchPlaceholderId {
			[Register ("getAdUnitPageSearchPlaceholderId", "()I", "GetGetAdUnitPageSearchPlaceholderIdHandler:Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductThemeInvoker, Com.Google.Android.Ads.Mediationtestsuite")] get;
		}

		/// <summary>
		/// The first string-valued getter. Its ()Ljava/lang/String; signature means the Java String
		/// result is marshaled to a .NET string.
		/// </summary>
		string AdapterInitializationHelpUrl {
			[Register ("getAdapterInitializationHelpUrl", "()Ljava/lang/String;", "GetGetAdapterInitializationHelpUrlHandler:Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductThemeInvoker, Com.Google.Android.Ads.Mediationtestsuite")] get;
		}

		string DisclaimerUrl {
			[Register ("getDisclaimerUrl", "()Ljava/lang/String;", "GetGetDisclaimerUrlHandler:Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductThemeInvoker, Com.Google.Android.Ads.Mediationtestsuite")] get;
		}

		string HomePageSubtitle {
			[Register ("getHomePageSubtitle", "()Ljava/lang/String;", "GetGetHomePageSubtitleHandler:Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductThemeInvoker, Com.Google.Android.Ads.Mediationtestsuite")] get;
		}

		/// <summary>
		/// Same int getter shape as the Id properties above; only the Java name and handler differ.
		/// </summary>
		int ProductStyleId {
			[Register ("getProductStyleId", "()I", "GetGetProductStyleIdHandler:Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductThemeInvoker, Com.Google.Android.Ads.Mediationtestsuite")] get;
		}

		string RegisterTestDevicesHelpUrl {
			[Register ("getRegisterTestDevicesHelpUrl", "()Ljava/lang/String;", "GetGetRegisterTestDevicesHelpUrlHandler:Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductThemeInvoker, Com.Google.Android.Ads.Mediationtestsuite")] get;
		}

		/// <summary>
		/// A method rather than a property, because it takes an argument: one Java String in and
		/// one String out, per (Ljava/lang/String;)Ljava/lang/String;.
		/// </summary>
		[Register ("buildTestDeviceRegistrationUrl", "(Ljava/lang/String;)Ljava/lang/String;", "GetBuildTestDeviceRegistrationUrl_Ljava_lang_String_Handler:Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductThemeInvoker, Com.Google.Android.Ads.Mediationtestsuite")]
		string BuildTestDeviceRegistrationUrl (string p0);

		/// <summary>
		/// The parameter is the ViewType wrapper nested in TestSuiteTabViewEvent. The $ in the
		/// descriptor names the nested Java class TestSuiteTabViewEvent$ViewType.
		/// </summary>
		[Register ("getAdUnitPageNoAdUnitsFoundId", "(Lcom/google/android/ads/mediationtestsuite/utils/logging/TestSuiteTabViewEvent$ViewType;)I", "GetGetAdUnitPageNoAdUnitsFoundId_Lcom_google_android_ads_mediationtestsuite_utils_logging_TestSuiteTabViewEvent_ViewType_Handler:Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductThemeInvoker, Com.Google.Android.Ads.Mediationtestsuite")]
		int GetAdUnitPageNoAdUnitsFoundId (global::Com.Google.Android.Ads.Mediationtestsuite.Utils.Logging.TestSuiteTabViewEvent.ViewType p0);

		/// <summary>
		/// Takes a ConfigurationItem wrapper and returns a ConfigurationItemViewModel wrapper; both
		/// types are bindings declared in this program.
		/// </summary>
		[Register ("getConfigurationItemViewModel", "(Lcom/google/android/ads/mediationtestsuite/dataobjects/ConfigurationItem;)Lcom/google/android/ads/mediationtestsuite/viewmodels/ConfigurationItemViewModel;", "GetGetConfigurationItemViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_ConfigurationItem_Handler:Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductThemeInvoker, Com.Google.Android.Ads.Mediationtestsuite")]
		global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ConfigurationItemViewModel GetConfigurationItemViewModel (global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.ConfigurationItem p0);

		/// <summary>
		/// Java expects a java.util.Collection, but the managed side declares
		/// ICollection&lt;ConfigurationItem&gt;, so the items must be marshaled into a Java
		/// collection when the call crosses JNI.
		/// </summary>
		[Register ("getHomeActivityViewModel", "(Ljava/util/Collection;)Lcom/google/android/ads/mediationtestsuite/viewmodels/HomeActivityViewModel;", "GetGetHomeActivityViewModel_Ljava_util_Collection_Handler:Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductThemeInvoker, Com.Google.Android.Ads.Mediationtestsuite")]
		global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.HomeActivityViewModel GetHomeActivityViewModel (global::System.Collections.Generic.ICollection<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.ConfigurationItem> p0);

		/// <summary>
		/// Maps a NetworkConfig wrapper to its NetworkConfigDetailViewModel wrapper.
		/// </summary>
		[Register ("getNetworkConfigDetailViewModel", "(Lcom/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig;)Lcom/google/android/ads/mediationtestsuite/viewmodels/NetworkConfigDetailViewModel;", "GetGetNetworkConfigDetailViewModel_Lcom_google_android_ads_mediationtestsuite_dataobjects_NetworkConfig_Handler:Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductThemeInvoker, Com.Google.Android.Ads.Mediationtestsuite")]
		global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.NetworkConfigDetailViewModel GetNetworkConfigDetailViewModel (global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.NetworkConfig p0);

		/// <summary>
		/// Signature ()Z, so the Java boolean maps to a C# bool.
		/// </summary>
		[Register ("supportsRegisteringTestDevices", "()Z", "GetSupportsRegisteringTestDevicesHandler:Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.IProductThemeInvoker, Com.Google.Android.Ads.Mediationtestsuite")]
		bool SupportsRegisteringTestDevices ();
	}

	[Register ("com/google/android/ads/mediationtestsuite/dataobjects/Matchable", "", "")]
	public partial interface IMatchable : IJavaObject {
	}

	[Register ("com/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig", DoNotGenerateAcw=true)]
	public partial class NetworkConfig : global::Java.Lang.Object {
		/// <summary>
		/// Built once per type on first use and shared by all instances. XAPeerMembers binds the
		/// JNI class name to NetworkConfig, so member lookups resolve against this Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/ads/mediationtestsuite/dataobjects/NetworkConfig", typeof (NetworkConfig));

		/// <summary>
		/// Overriding this makes the base resolve member lookups against this class's Java type and
		/// not Java.Lang.Object's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The JNI handle of the Java class held by _members. The base uses it together with
		/// ThresholdType when it decides how to dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type recorded in _members. The base compares it with the runtime type of the
		/// instance.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing JNI reference. The transfer argument tells the base whether to take
		/// ownership of that reference and release it later, or to leave it with the caller.
		/// </summary>
		protected NetworkConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("com/google/android/ads/mediationtestsuite/dataobjects/ConfigurationItem", DoNotGenerateAcw=true)]
	public partial class ConfigurationItem : global::Java.Lang.Object {
		/// <summary>
		/// The same per-type peer-members pattern, keyed to the ConfigurationItem Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/ads/mediationtestsuite/dataobjects/ConfigurationItem", typeof (ConfigurationItem));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ConfigurationItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("com/google/android/ads/mediationtestsuite/dataobjects/NetworkAdapter", DoNotGenerateAcw=true)]
	public partial class NetworkAdapter : global::Java.Lang.Object {
		/// <summary>
		/// Peer members for NetworkAdapter; the class adds nothing beyond this JNI wiring.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/ads/mediationtestsuite/dataobjects/NetworkAdapter", typeof (NetworkAdapter));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected NetworkAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("com/google/android/ads/mediationtestsuite/dataobjects/NetworkSDK", DoNotGenerateAcw=true)]
	public partial class NetworkSDK : global::Java.Lang.Object {
		/// <summary>
		/// Peer members for NetworkSDK, resolved once from its JNI class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/ads/mediationtestsuite/dataobjects/NetworkSDK", typeof (NetworkSDK));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected NetworkSDK (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("com/google/android/ads/mediationtestsuite/dataobjects/NetworkResponse", DoNotGenerateAcw=true)]
	public partial class NetworkResponse : global::Java.Lang.Object {
		/// <summary>
		/// Peer members for NetworkResponse; the JNI class name must match the Java class exactly,
		/// or the lookup fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/ads/mediationtestsuite/dataobjects/NetworkResponse", typeof (NetworkResponse));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected NetworkResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("com/google/android/ads/mediationtestsuite/dataobjects/AdUnitResponse", DoNotGenerateAcw=true)]
	public partial class AdUnitResponse : global::Java.Lang.Object {
		/// <summary>
		/// Peer members for AdUnitResponse.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/ads/mediationtestsuite/dataobjects/AdUnitResponse", typeof (AdUnitResponse));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AdUnitResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("com/google/android/ads/mediationtestsuite/dataobjects/YieldGroup", DoNotGenerateAcw=true)]
	public partial class YieldGroup : global::Java.Lang.Object {
		/// <summary>
		/// Peer members for YieldGroup, shared by every wrapper of that Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/ads/mediationtestsuite/dataobjects/YieldGroup", typeof (YieldGroup));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected YieldGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("com/google/android/ads/mediationtestsuite/dataobjects/AdManagerNetworkResponse", DoNotGenerateAcw=true)]
	public partial class AdManagerNetworkResponse : global::Java.Lang.Object {
		/// <summary>
		/// Peer members for AdManagerNetworkResponse.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/ads/mediationtestsuite/dataobjects/AdManagerNetworkResponse", typeof (AdManagerNetworkResponse));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AdManagerNetworkResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("com/google/android/ads/mediationtestsuite/dataobjects/AdManagerInitializationSettings", DoNotGenerateAcw=true)]
	public partial class AdManagerInitializationSettings : global::Java.Lang.Object {
		/// <summary>
		/// Peer members for AdManagerInitializationSettings, the last wrapper class declared in
		/// this namespace.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/ads/mediationtestsuite/dataobjects/AdManagerInitializationSettings", typeof (AdManagerInitializationSettings));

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
		/// A protected constructor, so only subclasses or the runtime's handle-based activation can
		/// create instances, never a plain new from outside.
		/// </summary>
		protected AdManagerInitializationSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
