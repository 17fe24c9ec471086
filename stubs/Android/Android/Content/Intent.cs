// Stand-in for Mono.Android's android.content Intent and ComponentName: an intent names the managed
// activity class to start and carries its extras.
using System;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
    [Flags]
    public enum ActivityFlags
    {
        NoAnimation = 0x10000,
        ReorderToFront = 0x20000,
        ClearTask = 0x8000,
        ClearTop = 0x4000000,
        NewTask = 0x10000000,
        SingleTop = 0x20000000,
        NoHistory = 0x40000000
    }

    [Register("android/content/ComponentName", DoNotGenerateAcw = true)]
    public sealed class ComponentName : Java.Lang.Object
    {
        public ComponentName(string pkg, string cls)
        {
            PackageName = pkg;
            ClassName = cls;
        }

        public string PackageName { get; }
        public string ClassName { get; }
    }

    [Register("android/content/Intent", DoNotGenerateAcw = true)]
    public class Intent : Java.Lang.Object
    {
        public const string ActionMain = "android.intent.action.MAIN";
        public const string CategoryLauncher = "android.intent.category.LAUNCHER";

        public Intent()
        {
        }

        public Intent(string action)
        {
            Action = action;
        }

        public Intent(Context packageContext, Type type)
        {
            SetClass(packageContext, type);
        }

        public Intent(Intent other)
        {
            Action = other.Action;
            Flags = other.Flags;
            ActivityType = other.ActivityType;
            Component = other.Component;
            Extras = other.Extras == null ? null : new Bundle(other.Extras);
        }

        public string Action { get; set; }
        public ActivityFlags Flags { get; set; }
        public ComponentName Component { get; private set; }
        public Bundle Extras { get; private set; }
        internal Type ActivityType { get; private set; }

        public Intent SetClass(Context packageContext, Type type)
        {
            ActivityType = type;
            Component = new ComponentName(packageContext?.PackageName, type.FullName);
            return this;
        }

        public Intent SetAction(string action)
        {
            Action = action;
            return this;
        }

        public Intent AddFlags(ActivityFlags flags)
        {
            Flags |= flags;
            return this;
        }

        public Intent SetFlags(ActivityFlags flags)
        {
            Flags = flags;
            return this;
        }

        public Intent PutExtra(string name, string value) => Put(b => b.PutString(name, value));
        public Intent PutExtra(string name, int value) => Put(b => b.PutInt(name, value));
        public Intent PutExtra(string name, long value) => Put(b => b.PutLong(name, value));
        public Intent PutExtra(string name, bool value) => Put(b => b.PutBoolean(name, value));
        public Intent PutExtra(string name, double value) => Put(b => b.PutDouble(name, value));
        public Intent PutExtra(string name, Bundle value) => Put(b => b.PutBundle(name, value));

        public Intent PutExtras(Bundle extras) => Put(b => b.PutAll(extras));

        public bool HasExtra(string name) => Extras?.ContainsKey(name) ?? false;
        public string GetStringExtra(string name) => Extras?.GetString(name);
        public int GetIntExtra(string name, int defaultValue) => Extras?.GetInt(name, defaultValue) ?? defaultValue;
        public long GetLongExtra(string name, long defaultValue) => Extras?.GetLong(name, defaultValue) ?? defaultValue;
        public bool GetBooleanExtra(string name, bool defaultValue) => Extras?.GetBoolean(name, defaultValue) ?? defaultValue;
        public double GetDoubleExtra(string name, double defaultValue) => Extras?.GetDouble(name, defaultValue) ?? defaultValue;
        public Bundle GetBundleExtra(string name) => Extras?.GetBundle(name);

        private Intent Put(Action<Bundle> put)
        {
            Extras ??= new Bundle();
            put(Extras);
            return this;
        }
    }
}
