/*
 * Nests a binding for a Java annotation type inside the managed adapter class, registered under
 * its $-qualified Java name.
 */
using Android.Runtime;

namespace Com.Google.Ads.Mediation.Adcolony
{
    public partial class AdColonyMediationAdapter
    {
        [Register("com/google/ads/mediation/adcolony/AdColonyMediationAdapter$AdapterError", "", "Com.Google.Ads.Mediation.Adcolony.AdColonyMediationAdapter/IAdapterErrorInvoker")]
        public interface IAdapterError : global::Java.Lang.Annotation.IAnnotation
        {
        }
    }
}
