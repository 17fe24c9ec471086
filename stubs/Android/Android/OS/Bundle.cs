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

        public Bundle(Bundle other)
        {
            foreach (var pair in other._values)
            {
                _values[pair.Key] = pair.Value;
            }
        }

        public bool IsEmpty => _values.Count == 0;

        public int Size() => _values.Count;

        public bool ContainsKey(string key) => _values.ContainsKey(key);

        public ICollection<string> KeySet() => _values.Keys;

        public void Remove(string key) => _values.Remove(key);

        public void Clear() => _values.Clear();

        public void PutAll(Bundle bundle)
        {
            foreach (var pair in bundle._values)
            {
                _values[pair.Key] = pair.Value;
            }
        }

        public void PutString(string key, string value) => _values[key] = value;
        public void PutInt(string key, int value) => _values[key] = value;
        public void PutLong(string key, long value) => _values[key] = value;
        public void PutBoolean(string key, bool value) => _values[key] = value;
        public void PutDouble(string key, double value) => _values[key] = value;
        public void PutFloat(string key, float value) => _values[key] = value;
        public void PutBundle(string key, Bundle value) => _values[key] = value;
        public void PutStringArray(string key, string[] value) => _values[key] = value;

        public string GetString(string key) => Get<string>(key, null);
        public string GetString(string key, string defaultValue) => Get(key, defaultValue);
        public int GetInt(string key, int defaultValue = 0) => Get(key, defaultValue);
        public long GetLong(string key, long defaultValue = 0) => Get(key, defaultValue);
        public bool GetBoolean(string key, bool defaultValue = false) => Get(key, defaultValue);
        public double GetDouble(string key, double defaultValue = 0) => Get(key, defaultValue);
        public float GetFloat(string key, float defaultValue = 0) => Get(key, defaultValue);
        public Bundle GetBundle(string key) => Get<Bundle>(key, null);
        public string[] GetStringArray(string key) => Get<string[]>(key, null);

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
        None = 0,
        ReturnValue = 1
    }
}
