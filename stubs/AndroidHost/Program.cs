// Stand-in for the phone: it creates the app's [Application] class and launches its MainLauncher
// activity as Android would, then acts as the screen: it prints the top screen (its view model) and
// reads the user's actions from standard input, one a line:
//   show [<Path>] | tap <[Row.]Command> [argument] | set <Property.Path> <value> | back | home | use <ViewModelTypeName> | quit
using System;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Runtime;
using MvvmCross;
using MvvmCross.Platforms.Android;

namespace AndroidHost
{
    public static class Program
    {
        public static int Main()
        {
            var input = new ConsoleInput(Console.In);
            Console.SetIn(input);
            SynchronizationContext.SetSynchronizationContext(new MainThread());
            Phone.Start("PlayerPotentials.Droid");
            var screen = new Screen(input);
            screen.Settle();
            Console.WriteLine(screen.Render());
            while (true)
            {
                var line = input.ReadLine();
                if (line == null || line.Trim() == "quit")
                {
                    return 0;
                }
                if (line.Trim().Length == 0)
                {
                    continue;
                }
                try
                {
                    if (!screen.Act(line.Trim()))
                    {
                        return 0;
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine($"error: {(e.InnerException ?? e).Message}");
                }
                screen.Settle();
                Console.WriteLine(screen.Render());
            }
        }
    }

    /// <summary>
    /// The installed app: its [Application] class created and started, its MainLauncher activity
    /// launched.
    /// </summary>
    public static class Phone
    {
        public static void Start(string appAssemblyName)
        {
            var types = System.Reflection.Assembly.Load(appAssemblyName).GetTypes();
            var applicationType = types.Single(t => t.IsDefined(typeof(ApplicationAttribute), false));
            var application = (Application)Activator.CreateInstance(applicationType, IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
            application.OnCreate();
            var launcher = types.Single(t => t.GetCustomAttributes(typeof(ActivityAttribute), false)
                .Cast<ActivityAttribute>().Any(a => a.MainLauncher));
            Application.Context.StartActivity(new Intent(Application.Context, launcher));
        }

        /// <summary>
        /// Home pressed, then the app opened again: the shown activity is paused and stopped, then
        /// restarted and resumed.
        /// </summary>
        public static void Home()
        {
            var activity = Mvx.IoCProvider.Resolve<IMvxAndroidCurrentTopActivity>().Activity;
            activity.PerformPause();
            activity.PerformStop();
            activity.PerformRestart();
            activity.PerformResume();
        }
    }

    /// <summary>
    /// The phone's main thread: what the app posts to it (progress reports, continuations) runs one
    /// at a time, in the order posted.
    /// </summary>
    public class MainThread : SynchronizationContext
    {
        private readonly object _lock = new object();

        public override void Post(SendOrPostCallback callback, object state)
        {
            lock (_lock)
            {
                callback(state);
            }
        }
    }

    /// <summary>
    /// Standard input shared by the host and the app's dialogs: a dialog waiting for its answer takes
    /// the next line.
    /// </summary>
    public class ConsoleInput : System.IO.TextReader
    {
        private readonly System.IO.TextReader _reader;
        private readonly object _lock = new object();
        private readonly int _hostThread = Thread.CurrentThread.ManagedThreadId;
        private int _waiting;

        public ConsoleInput(System.IO.TextReader reader)
        {
            _reader = reader;
        }

        public bool DialogWaiting => Volatile.Read(ref _waiting) > 0;

        public override string ReadLine()
        {
            var host = Thread.CurrentThread.ManagedThreadId == _hostThread;
            if (!host)
            {
                Interlocked.Increment(ref _waiting);
            }
            try
            {
                lock (_lock)
                {
                    return _reader.ReadLine();
                }
            }
            finally
            {
                if (!host)
                {
                    Interlocked.Decrement(ref _waiting);
                }
            }
        }
    }
}
