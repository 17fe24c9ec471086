// Stand-in for the Unity Ads SDK: initialisation succeeds at once, and a shown placement prints one
// line on the console and is watched to its end.
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Com.Unity3d.Ads
{
    [Register("com/unity3d/ads/UnityAds", DoNotGenerateAcw = true)]
    public sealed class UnityAds : Java.Lang.Object
    {
        private UnityAds()
        {
        }

        public static bool IsInitialized { get; private set; }

        public static void Initialize(Context context, string gameId, bool testMode) => Initialize(context, gameId, testMode, null);

        public static void Initialize(Context context, string gameId, bool testMode, IUnityAdsInitializationListener initializationListener)
        {
            // The game id and test mode are ignored, so any id initializes. The Unity Ads SDK can
            // instead report a failure to the listener.
            IsInitialized = true;
            if (initializationListener != null)
            {
                new Handler(Looper.MainLooper).Post(initializationListener.OnInitializationComplete);
            }
        }

        /// <summary>
        /// No load is needed before showing, and start and completion are both reported before this
        /// returns. The SDK plays the ad itself and reports to the listener later.
        /// </summary>
        public static void Show(Activity activity, string placementId, IUnityAdsShowListener showListener)
        {
            if (!IsInitialized)
            {
                showListener?.OnUnityAdsShowFailure(placementId, UnityAdsShowError.NotInitialized, "Unity Ads is not initialized");
                return;
            }
            Console.WriteLine($"[ad] Unity ad shown ({placementId})");
            showListener?.OnUnityAdsShowStart(placementId);
            showListener?.OnUnityAdsShowComplete(placementId, UnityAdsShowCompletionState.Completed);
        }

        [Register("com/unity3d/ads/UnityAds$UnityAdsShowCompletionState", DoNotGenerateAcw = true)]
        public sealed class UnityAdsShowCompletionState : Java.Lang.Enum
        {
            private UnityAdsShowCompletionState(string name) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                Name = name;
            }

            /// <summary>
            /// Only the completed state exists here, so a shown ad is never reported as skipped.
            /// </summary>
            public static UnityAdsShowCompletionState Completed { get; } = new UnityAdsShowCompletionState("COMPLETED");

            public string Name { get; }

            public override string ToString() => Name;
        }

        [Register("com/unity3d/ads/UnityAds$UnityAdsShowError", DoNotGenerateAcw = true)]
        public sealed class UnityAdsShowError : Java.Lang.Enum
        {
            private UnityAdsShowError(string name) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                Name = name;
            }

            public static UnityAdsShowError NotInitialized { get; } = new UnityAdsShowError("NOT_INITIALIZED");

            public string Name { get; }

            public override string ToString() => Name;
        }
    }

    [Register("com/unity3d/ads/IUnityAdsShowListener", "", "")]
    public interface IUnityAdsShowListener : IJavaObject
    {
        void OnUnityAdsShowClick(string placementId);
        void OnUnityAdsShowComplete(string placementId, UnityAds.UnityAdsShowCompletionState state);
        void OnUnityAdsShowFailure(string placementId, UnityAds.UnityAdsShowError error, string message);
        void OnUnityAdsShowStart(string placementId);
    }

    [Register("com/unity3d/ads/IUnityAdsInitializationListener", "", "")]
    public interface IUnityAdsInitializationListener : IJavaObject
    {
        void OnInitializationComplete();
    }
}
