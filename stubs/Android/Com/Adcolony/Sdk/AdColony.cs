// Stand-in for the AdColony SDK's com.adcolony.sdk option types.
using Android.Runtime;

namespace Com.Adcolony.Sdk
{
    [Register("com/adcolony/sdk/AdColonyAppOptions", DoNotGenerateAcw = true)]
    public class AdColonyAppOptions : Java.Lang.Object
    {
    }

    [Register("com/adcolony/sdk/AdColonyAdOptions", DoNotGenerateAcw = true)]
    public class AdColonyAdOptions : Java.Lang.Object
    {
    }
}
