// Stand-in for Mono.Android's java.util.Comparator.
using Android.Runtime;

namespace Java.Util
{
    [Register("java/util/Comparator", "", "")]
    public interface IComparator : IJavaObject
    {
    }
}
