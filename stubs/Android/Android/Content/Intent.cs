// Stand-in for Mono.Android's android.content Intent and ComponentName: an intent names the managed
// activity class to start and carries its extras.
using System;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
    /// <summary>
    /// Besides the ComponentName, an intent keeps the activity's managed Type for starting it, and
    /// it creates its extras Bundle on the first put; only int extras can be put or read.
    /// </summary>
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
        public Intent()
        {
        }

        public Intent(Context packageContext, Type type)
        {
            SetClass(packageContext, type);
        }

        public ComponentName Component { get; private set; }
        public Bundle Extras { get; private set; }
        internal Type ActivityType { get; private set; }

        public Intent SetClass(Context packageContext, Type type)
        {
            ActivityType = type;
            Component = new ComponentName(packageContext?.PackageName, type.FullName);
            return this;
        }

        public Intent PutExtra(string name, int value) => Put(b => b.PutInt(name, value));
        public int GetIntExtra(string name, int defaultValue) => Extras?.GetInt(name, defaultValue) ?? defaultValue;

        private Intent Put(Action<Bundle> put)
        {
            Extras ??= new Bundle();
            put(Extras);
            return this;
        }
    }
}
