using System;
using Android.Runtime;

namespace Com.Google.Android.Ads.Mediationtestsuite.Activities {

	[Register ("com/google/android/ads/mediationtestsuite/activities/OnConfigurationItemsStateChangedListener", "", "")]
	public partial interface IOnConfigurationItemsStateChangedListener : IJavaObject {
	}

	[Register ("com/google/android/ads/mediationtestsuite/activities/OnNetworkConfigStateChangedListener", "", "")]
	public partial interface IOnNetworkConfigStateChangedListener : IJavaObject {
	}
}
