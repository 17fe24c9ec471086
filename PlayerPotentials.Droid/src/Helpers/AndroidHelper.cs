/*
 * Static Android helpers for views: screen size in density-independent units, choosing drawable
 * resources for download state, sort direction, collapse state and logo version, tinting menu
 * items and converting dp to pixels. Screen values come from Xamarin.Essentials DeviceDisplay;
 * colours come from the app's colour resources through ContextCompat.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using Plugin.CurrentActivity;
using MvvmCross;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.Models;
using Xamarin.Essentials;

namespace PlayerPotentials.Droid.Helpers
{
    public partial class AndroidHelper
    {
        /// <summary>
        /// Pixels divided by density give dp, e.g. 1080 px at density 2.625 is about 411 dp; these
        /// values are computed once when the type is first used and do not follow later display
        /// changes.
        /// </summary>
        public static double ScreenWidth { get; } =
            DeviceDisplay.MainDisplayInfo.Width / DeviceDisplay.MainDisplayInfo.Density;

        public static double ScreenHeight { get; } =
            DeviceDisplay.MainDisplayInfo.Height / DeviceDisplay.MainDisplayInfo.Density;

        /// <summary>
        /// Uses the height in dp, so a 720 px tall display at density 2 (360 dp) counts as small.
        /// </summary>
        public static bool IsSmallScreen { get; } = ScreenHeight <= 360;

        public static int GetDatabaseDrawableId(ObtelinFile file)
        {
            // Only a file that is neither current nor downloaded gets the download icon; every
            // other case shows the refresh icon.
            if (file.IsCurrent == false)
            {
                return file.IsDownloaded == false
                    ? Resource.Drawable.ic_round_download_icon
                    : Resource.Drawable.ic_round_refresh_db_icon;
            }


            return Resource.Drawable.ic_round_refresh_db_icon;
        }

        public static void SetSwitchMenuItemTintColor(bool isActive, IMenuItem item, Context context)
        {
            var drawable = item.Icon;

            if (drawable == null) return;

            AndroidX.Core.Graphics.Drawable.DrawableCompat.SetTint(
                drawable,
                isActive
                    ? AndroidX.Core.Content.ContextCompat.GetColor(context,
                        Resource.Color.blue_pp_money)
                    : AndroidX.Core.Content.ContextCompat.GetColor(context,
                        Resource.Color.grey_pp_money));
        }

        public static TextView GetTextViewForToolbar(AndroidX.AppCompat.Widget.Toolbar toolbar)
        {
            // Returns the first TextView among the toolbar's direct children, or null if there is
            // none.
            for (int i = 0; i < toolbar.ChildCount; i++)
            {
                if (toolbar.GetChildAt(i) is TextView textView)
                {
                    return textView;
                }
            }

            return null;
        }

        public static void SetOrderMenuItemTintColor(bool isActive, IMenuItem item, Context context,
            bool? isAscending)
        {
            var activeColor = isActive
                ? new Android.Graphics.Color(AndroidX.Core.Content.ContextCompat.GetColor(context,
                    Resource.Color.blue_pp_money))
                : new Android.Graphics.Color(AndroidX.Core.Content.ContextCompat.GetColor(context,
                    Resource.Color.grey_pp_money));

            var spanString = new Android.Text.SpannableString(item.ToString());
            // The span covers the whole title from its first to its last character.
            spanString.SetSpan(new Android.Text.Style.ForegroundColorSpan(activeColor), 0, spanString.Length(), 0);
            item.SetTitle(spanString);

            // Null removes the icon; true shows the up arrow and false the down arrow, tinted with
            // the same colour as the title.
            if (isAscending != null)
            {
                item.SetIcon((bool)isAscending
                    ? Resource.Drawable.ic_round_arrow_upward_icon
                    : Resource.Drawable.ic_round_arrow_downward_icon);
                item.Icon?.SetTint(activeColor);
            }
            else
            {
                item.SetIcon(null);
            }
        }

        public static Android.Graphics.Color GetAndroidColor(Context context, int resourceId)
        {
            return new Android.Graphics.Color(AndroidX.Core.Content.ContextCompat.GetColor(context,
                resourceId));
        }

        public static int DpToPx(int dp)
        {
            var density = DeviceDisplay.MainDisplayInfo.Density;

            // Rounds rather than truncates: 16 dp at density 2.625 is exactly 42 px, and 5 dp
            // (13.125) becomes 13.
            return (int)System.Math.Round(dp * density);
        }

        public static int GetCollapsibleDrawableId(bool isExpand)
        {
            // Expanded shows the up arrow, collapsed the down arrow.
            return !isExpand
                ? Resource.Drawable.ic_round_arrow_downward_icon
                : Resource.Drawable.ic_round_arrow_upward_icon;
        }

        public static int GetPpLogoDrawableId(int version)
        {
            // Version 21 yields "@drawable/ic_pp_logo_21"; GetIdentifier returns 0 when no
            // drawable of that name exists in the app package.
            string resourceName = $"@drawable/ic_pp_logo_{version.ToString().ToLower()}";

            return Application.Context.Resources.GetIdentifier(resourceName, null, Application.Context.PackageName);
        }
    }
}
