// Stand-in for Mono.Android's android.media.MediaCodec (named by a using directive only).
using Android.Runtime;

namespace Android.Media
{
    [Register("android/media/MediaCodec", DoNotGenerateAcw = true)]
    public sealed class MediaCodec : Java.Lang.Object
    {
        private MediaCodec()
        {
        }
    }
}
