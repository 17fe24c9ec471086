/*
 * Binds Java view-model types so C# code can hold them and, for the abstract one, implement them.
 * DetailItemViewModel implements the IListItemViewModel marker interface and leaves its caption
 * list, title text and checkbox flag to subclasses. TestState wraps a Java enum. The two concrete
 * view models only carry JNI plumbing, and IProductTheme's methods return them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Ads.Mediationtestsuite.Viewmodels {

	[Register ("com/google/android/ads/mediationtestsuite/viewmodels/ListItemViewModel", "", "")]
	public partial interface IListItemViewModel : IJavaObject {
	}

	[Register ("com/google/android/ads/mediationtestsuite/viewmodels/DetailItemViewModel", DoNotGenerateAcw=true)]
	public abstract partial class DetailItemViewModel : global::Java.Lang.Object, global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.IListItemViewModel {
		/// <summary>
		/// Resolves the abstract Java base class once; concrete subclasses share this lookup.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/ads/mediationtestsuite/viewmodels/DetailItemViewModel", typeof (DetailItemViewModel));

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
		/// Wraps a Java reference; the transfer mode decides who later releases it.
		/// </summary>
		protected DetailItemViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Java returns a java.util.List, which this property exposes as IList&lt;Caption&gt;;
		/// subclasses must provide the getter.
		/// </summary>
		public abstract global::System.Collections.Generic.IList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Caption> Captions {
			[Register ("getCaptions", "()Ljava/util/List;", "")] get;
		}

		/// <summary>
		/// Takes an Android Context and returns a String. The Context is the only input, so a
		/// subclass builds the title from it and its own state.
		/// </summary>
		[Register ("getTitleText", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public abstract string GetTitleText (global::Android.Content.Context p0);

		/// <summary>
		/// Signature ()Z; each subclass decides per item whether a checkbox is shown.
		/// </summary>
		[Register ("shouldShowCheckbox", "()Z", "")]
		public abstract bool ShouldShowCheckbox ();
	}

	[Register ("com/google/android/ads/mediationtestsuite/viewmodels/TestState", DoNotGenerateAcw=true)]
	public sealed partial class TestState : global::Java.Lang.Enum {
		/// <summary>
		/// Peer members for the TestState Java enum.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/ads/mediationtestsuite/viewmodels/TestState", typeof (TestState));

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
		/// Internal, like ViewType, so values are wrapped only inside this assembly.
		/// </summary>
		internal TestState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("com/google/android/ads/mediationtestsuite/viewmodels/NetworkConfigDetailViewModel", DoNotGenerateAcw=true)]
	public partial class NetworkConfigDetailViewModel : global::Java.Lang.Object {
		/// <summary>
		/// Peer members for the detail view model that GetNetworkConfigDetailViewModel returns.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/ads/mediationtestsuite/viewmodels/NetworkConfigDetailViewModel", typeof (NetworkConfigDetailViewModel));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected NetworkConfigDetailViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("com/google/android/ads/mediationtestsuite/viewmodels/ConfigurationItemsFragmentViewModel", DoNotGenerateAcw=true)]
	public partial class ConfigurationItemsFragmentViewModel : global::Java.Lang.Object {
		/// <summary>
		/// Peer members for the configuration-items view model.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/ads/mediationtestsuite/viewmodels/ConfigurationItemsFragmentViewModel", typeof (ConfigurationItemsFragmentViewModel));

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
		/// Handle-only construction; no managed-side constructor with arguments exists.
		/// </summary>
		protected ConfigurationItemsFragmentViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
