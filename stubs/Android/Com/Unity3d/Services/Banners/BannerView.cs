// Stand-in for Unity Ads' banner view: loading it shows it (it is in the view tree) and tells its
// listener.
using System;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Widget;

namespace Com.Unity3d.Services.Banners
{
    [Register("com/unity3d/services/banners/UnityBannerSize", DoNotGenerateAcw = true)]
    public class UnityBannerSize : Java.Lang.Object
    {
        public UnityBannerSize(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; }
        public int Height { get; }
    }

    [Register("com/unity3d/services/banners/BannerErrorInfo", DoNotGenerateAcw = true)]
    public class BannerErrorInfo : Java.Lang.Object
    {
    }

    [Register("com/unity3d/services/banners/BannerView", DoNotGenerateAcw = true)]
    public class BannerView : RelativeLayout
    {
        public BannerView(Activity activity, string placementId, UnityBannerSize size) : base(activity)
        {
            PlacementId = placementId;
            Size = size;
        }

        public string PlacementId { get; }
        public UnityBannerSize Size { get; }
        public IListener Listener { get; private set; }

        public void SetListener(IListener listener) => Listener = listener;

        public void Load()
        {
            // Loading always succeeds here after one post to the main thread and only prints a
            // line; Unity Ads requests an ad over the network and may call OnBannerFailedToLoad
            // instead.
            new Handler(Looper.MainLooper).Post(() =>
            {
                Console.WriteLine($"[ad] banner shown ({PlacementId}, {Size.Width}x{Size.Height})");
                Listener?.OnBannerLoaded(this);
            });
        }

        [Register("com/unity3d/services/banners/BannerView$IListener", "", "")]
        public interface IListener : IJavaObject
        {
            void OnBannerClick(BannerView p0);
            void OnBannerFailedToLoad(BannerView p0, BannerErrorInfo p1);
            void OnBannerLeftApplication(BannerView p0);
            void OnBannerLoaded(BannerView p0);
        }
    }
}
