// Stand-in for Play services ads' native ads: a loaded native ad carries plain test texts (null for
// the assets it has not), and a native ad view shows it on the console when given it.
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Android.Gms.Ads.NativeAd
{
    [Register("com/google/android/gms/ads/nativead/NativeAd", DoNotGenerateAcw = true)]
    public abstract class NativeAd : Java.Lang.Object
    {
        public abstract string Headline { get; }
        public abstract string Body { get; }
        public abstract string CallToAction { get; }
        public abstract string Advertiser { get; }
        public abstract string Price { get; }
        public abstract string Store { get; }
        public abstract Image Icon { get; }
        public abstract Java.Lang.Double StarRating { get; }

        [Register("com/google/android/gms/ads/nativead/NativeAd$Image", DoNotGenerateAcw = true)]
        public abstract class Image : Java.Lang.Object
        {
            public abstract Drawable Drawable { get; }
        }

        [Register("com/google/android/gms/ads/nativead/NativeAd$OnNativeAdLoadedListener", "", "")]
        public interface IOnNativeAdLoadedListener : IJavaObject
        {
            void OnNativeAdLoaded(NativeAd nativeAd);
        }
    }

    internal sealed class TestNativeAd : NativeAd
    {
        public override string Headline => "Test ad";
        public override string Body => "This is a test native ad.";
        public override string CallToAction => "Learn more";
        public override string Advertiser => "Test advertiser";
        public override string Price => null;
        public override string Store => null;
        public override Image Icon => null;
        public override Java.Lang.Double StarRating => null;
    }

    [Register("com/google/android/gms/ads/nativead/NativeAdView", DoNotGenerateAcw = true)]
    public sealed class NativeAdView : FrameLayout
    {
        public NativeAdView(Context context) : base(context)
        {
        }

        public MediaView MediaView { get; set; }
        public Views.View HeadlineView { get; set; }
        public Views.View BodyView { get; set; }
        public Views.View CallToActionView { get; set; }
        public Views.View IconView { get; set; }
        public Views.View PriceView { get; set; }
        public Views.View StarRatingView { get; set; }
        public Views.View StoreView { get; set; }
        public Views.View AdvertiserView { get; set; }
        public NativeAd NativeAd { get; private set; }

        /// <summary>
        /// Only prints the headline here; the SDK also tracks impressions and clicks through the
        /// asset views.
        /// </summary>
        public void SetNativeAd(NativeAd ad)
        {
            NativeAd = ad;
            Console.WriteLine($"[ad] native ad shown: {ad.Headline}");
        }
    }

    [Register("com/google/android/gms/ads/nativead/MediaView", DoNotGenerateAcw = true)]
    public sealed class MediaView : FrameLayout
    {
        public MediaView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }
}
