// Stand-in for Mono.Android's android.os Bundle and Parcelable types.
using System;
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/Bundle", DoNotGenerateAcw = true)]
    public sealed class Bundle : Java.Lang.Object
    {
    }

    [Register("android/os/Parcel", DoNotGenerateAcw = true)]
    public sealed class Parcel : Java.Lang.Object
    {
    }

    [Register("android/os/Parcelable", "", "")]
    public interface IParcelable : IJavaObject
    {
    }

    [Register("android/os/Parcelable$Creator", "", "")]
    public interface IParcelableCreator : IJavaObject
    {
    }

    [Flags]
    public enum ParcelableWriteFlags
    {
        None = 0,
        ReturnValue = 1
    }
}
