using Android.App;
using Android.Gms.Ads;
using Android.Widget;

namespace PlayerPotentials.Droid.Services
{
    /// <summary>
    /// A banner that fails to load is taken off the activity's banner holder, so it leaves no empty
    /// space.
    /// </summary>
    public class BannerAdListener : AdListener
    {
        private readonly Activity _activity;

        public BannerAdListener(Activity activity)
        {
            _activity = activity;
        }

        public override void OnAdFailedToLoad(LoadAdError p0)
        {
            base.OnAdFailedToLoad(p0);
            var root = _activity.FindViewById<LinearLayout>(Resource.Id.mainLinearLayout);
            for (var i = (root?.ChildCount ?? 0) - 1; i >= 0; i--)
            {
                var v = root.GetChildAt(i);
                if (v is AdView)
                    root.RemoveView(v);
            }
        }
    }
}
