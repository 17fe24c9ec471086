// Stand-in for Mono.Android's android.os Bundle and Parcelable types: a bundle is a plain key-value map.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/Bundle", DoNotGenerateAcw = true)]
    public sealed class Bundle : Java.Lang.Object
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public Bundle()
        {
        }

        /// <summary>
        /// A null key throws here, because Dictionary forbids one, while Android's Bundle accepts
        /// null keys.
        /// </summary>
        public void PutString(string key, string value) => _values[key] = value;
        public void PutInt(string key, int value) => _values[key] = value;
        public int GetInt(string key, int defaultValue = 0) => Get(key, defaultValue);

        private T Get<T>(string key, T defaultValue)
        {
            return key != null && _values.TryGetValue(key, out object value) && value is T typed ? typed : defaultValue;
        }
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
    }
}
