// Stand-in for Mono.Android's android.content Context and ContextWrapper: every context of the
// stand-in phone shares the app's resources, assets, package and files folder (the user's
// MyDocuments, as the app's data folder on a device).
using System;
using System.Collections.Generic;
using System.IO;
using Android.App;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Content
{
    /// <summary>
    /// Each context caches one service object per name. On first request GetSystemService builds a
    /// LayoutInflater for this context or hands out the shared input-method or window manager, and
    /// StartActivity passes the intent to ActivityStack.
    /// </summary>
    [Register("android/content/Context", DoNotGenerateAcw = true)]
    public abstract class Context : Java.Lang.Object
    {
        public const string InputMethodService = "input_method";
        public const string LayoutInflaterService = "layout_inflater";
        public const string WindowService = "window";

        private readonly Dictionary<string, Java.Lang.Object> _services = new Dictionary<string, Java.Lang.Object>();

        protected Context()
        {
        }

        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public virtual Resources Resources => Resources.Shared;
        public virtual AssetManager Assets => AssetManager.Shared;
        public virtual string PackageName => ResourceTable.PackageName;
        public virtual Context ApplicationContext => Application.Context;
        public virtual Resources.Theme Theme { get; } = new Resources.Theme();

        public virtual Java.IO.File FilesDir
        {
            get
            {
                // On Linux MyDocuments is "" until $HOME/Documents exists.
                Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Documents"));
                return new Java.IO.File(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments));
            }
        }

        public virtual Java.Lang.Object GetSystemService(string name)
        {
            lock (_services)
            {
                if (!_services.TryGetValue(name, out Java.Lang.Object service))
                {
                    switch (name)
                    {
                        case LayoutInflaterService: service = LayoutInflater.Create(this); break;
                        case InputMethodService: service = InputMethodManager.Shared; break;
                        case WindowService: service = WindowManager.Shared; break;
                    }
                    _services[name] = service;
                }
                return service;
            }
        }

        public TypedArray ObtainStyledAttributes(IAttributeSet set, int[] attrs) => new TypedArray(set, attrs);

        public virtual void StartActivity(Intent intent) => ActivityStack.Start(this, intent);
    }

    [Register("android/content/ContextWrapper", DoNotGenerateAcw = true)]
    public class ContextWrapper : Context
    {
        public ContextWrapper(Context @base)
        {
            BaseContext = @base;
        }

        protected ContextWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public Context BaseContext { get; private set; }
    }

    [Register("android/content/DialogInterface", "", "")]
    public interface IDialogInterface : IJavaObject
    {
    }
}
