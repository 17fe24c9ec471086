// Stand-in for Mono.Android's android.os Build, Handler, Looper and Binder. The phone is one main
// thread: posted work runs at once, except work posted while posted work runs, which waits its turn
// after it (as Android's main looper runs callbacks one after another).
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.OS
{
    public enum BuildVersionCodes
    {
        Tiramisu = 33
    }

    public static class Build
    {
        public static class VERSION
        {
            public static BuildVersionCodes SdkInt => BuildVersionCodes.Tiramisu;
        }
    }

    [Register("android/os/IBinder", "", "")]
    public interface IBinder : IJavaObject
    {
    }

    [Register("android/os/Binder", DoNotGenerateAcw = true)]
    public class Binder : Java.Lang.Object, IBinder
    {
    }

    [Register("android/os/Looper", DoNotGenerateAcw = true)]
    public sealed class Looper : Java.Lang.Object
    {
        [ThreadStatic] private static Queue<Action> _pending;

        private Looper()
        {
        }

        public static Looper MainLooper { get; } = new Looper();

        internal static void Post(Action action)
        {
            if (_pending != null)
            {
                _pending.Enqueue(action);
                return;
            }
            _pending = new Queue<Action>();
            try
            {
                action();
                while (_pending.Count > 0)
                {
                    _pending.Dequeue()();
                }
            }
            finally
            {
                _pending = null;
            }
        }
    }

    [Register("android/os/Handler", DoNotGenerateAcw = true)]
    public class Handler : Java.Lang.Object
    {
        public Handler()
        {
        }

        public Handler(Looper looper)
        {
        }

        public bool Post(Action action)
        {
            Looper.Post(action);
            return true;
        }
    }
}
