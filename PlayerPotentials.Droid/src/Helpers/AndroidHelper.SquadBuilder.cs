/*
 * Turns Squad Builder formation and pitch enum values into drawable resource ids: the lowercased
 * enum name becomes the drawable name, which is looked up in the app's own package.
 */
using Android.App;
using MvvmCross;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.Models.SquadBuilder;

namespace PlayerPotentials.Droid.Helpers
{
    /// <summary>
    /// The Squad Builder's drawables; out of the build with that feature (see README).
    /// </summary>
    public partial class AndroidHelper
    {
        public static int GetFormationDrawableId(FormationType formationType)
        {
            string resourceName = $"@drawable/{formationType.ToString().ToLower()}";

            if (formationType == FormationType.F_Condensed)
            {
                // Any version but 22 takes the 23 set, so F_Condensed gives f22_condensed at
                // version 22 and f23_condensed at 21 or 24.
                int condensedVersion = Mvx.IoCProvider.Resolve<IConfigurationService>().CurrentVersion == 22 ? 22 : 23;
                resourceName = $"@drawable/{formationType.ToString().ToLower().Replace("f_", $"f{condensedVersion}_")}";
            }


            // The @drawable/ prefix gives the resource type, so none is passed; a name with no
            // matching drawable gives 0.
            return Android.App.Application.Context.Resources.GetIdentifier(resourceName, null,
                Android.App.Application.Context.PackageName);
        }

        public static int GetPitchDrawableId(PitchType pitchType)
        {
            string resourceName = $"@drawable/{pitchType.ToString().ToLower()}";

            return Application.Context.Resources.GetIdentifier(resourceName, null, Application.Context.PackageName);
        }
    }
}
