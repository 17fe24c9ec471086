/*
 * Lets code call context.GetAndroidColor(resourceId) on any Android Context, with AndroidHelper
 * doing the actual lookup.
 */
using Android.Content;
using PlayerPotentials.Droid.Helpers;

namespace PlayerPotentials.Droid.Resources
{
    public static class ContextExtensions
    {
        public static Android.Graphics.Color GetAndroidColor(this Context context, int resourceId)
        {
            return AndroidHelper.GetAndroidColor(context, resourceId);
        }
    }
}
