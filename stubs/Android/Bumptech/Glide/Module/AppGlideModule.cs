// Stand-in for Glide's com.bumptech.glide.module.AppGlideModule.
using Android.Runtime;

namespace Bumptech.Glide.Module
{
    /// <summary>
    /// This class has no hooks, unlike Glide's, which offers overridable ones such as applyOptions.
    /// </summary>
    [Register("com/bumptech/glide/module/AppGlideModule", DoNotGenerateAcw = true)]
    public abstract class AppGlideModule : Java.Lang.Object
    {
    }
}
