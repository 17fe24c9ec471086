using System;
using Android.App;
using Android.Runtime;
using MvvmCross.Platforms.Android.Views;
using PlayerPotentials.Core;
using PlayerPotentials.Droid.Services;
using Plugin.CurrentActivity;

namespace PlayerPotentials.Droid
{
    /// <summary>
    /// The app's start: MvvmCross sets up with Setup and App when the first activity is created.
    /// The current-activity plugin and the lifecycle handler (app-open ads, the ads service) follow
    /// every activity.
    /// </summary>
    [Application]
    public class MainApplication : MvxAndroidApplication<Setup, App>
    {
        public MainApplication(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void OnCreate()
        {
            base.OnCreate();
            CrossCurrentActivity.Current.Init(this);
            RegisterActivityLifecycleCallbacks(new LifecycleHandler(new AppOpenAdManager()));
        }
    }
}
