// Stand-in for MvvmCross's weak event subscriptions (MvvmCross.WeakSubscription) and its logging
// namespace (MvvmCross.Logging, of which the app names only the namespace).
using System;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Input;

namespace MvvmCross.WeakSubscription
{
    public static class MvxWeakSubscriptionExtensions
    {
        /// <summary>Subscribes to the source's event of that name without keeping the handler's target alive.</summary>
        public static MvxWeakEventSubscription<TEventArgs> WeakSubscribe<TSource, TEventArgs>(this TSource source,
            string eventName, EventHandler<TEventArgs> eventHandler)
            where TSource : class
        {
            var eventInfo = source.GetType().GetEvent(eventName, BindingFlags.Public | BindingFlags.Instance)
                            ?? throw new ArgumentException("No event " + eventName + " on " + source.GetType().Name);
            return new MvxWeakEventSubscription<TEventArgs>(source, eventInfo, eventHandler);
        }

        public static MvxWeakEventSubscription<EventArgs> WeakSubscribe(this ICommand source, EventHandler<EventArgs> eventHandler) =>
            new MvxWeakEventSubscription<EventArgs>(source, typeof(ICommand).GetEvent(nameof(ICommand.CanExecuteChanged)), eventHandler);
    }

    /// <summary>
    /// Holds the handler's target through a weak reference: once the target is collected, the next
    /// event removes the subscription. Disposing removes it at once.
    /// </summary>
    public sealed class MvxWeakEventSubscription<TEventArgs> : IDisposable
    {
        private readonly WeakReference _source;
        private readonly EventInfo _eventInfo;
        private readonly WeakReference _target;
        private readonly MethodInfo _method;
        private readonly EventHandler<TEventArgs> _staticHandler;
        private readonly Delegate _ourHandler;
        private bool _subscribed;

        /// <summary>
        /// This stub checks no argument, unlike MvvmCross, which throws ArgumentNullException for a
        /// null source; here a null source fails later, inside the reflection call that adds the
        /// handler.
        /// </summary>
        public MvxWeakEventSubscription(object source, EventInfo eventInfo, EventHandler<TEventArgs> eventHandler)
        {
            _source = new WeakReference(source);
            _eventInfo = eventInfo;
            if (eventHandler.Target == null)
            {
                _staticHandler = eventHandler;
            }
            else
            {
                _target = new WeakReference(eventHandler.Target);
                _method = eventHandler.Method;
            }

            var onEvent = typeof(MvxWeakEventSubscription<TEventArgs>).GetMethod(nameof(OnSourceEvent), BindingFlags.NonPublic | BindingFlags.Instance);
            _ourHandler = Delegate.CreateDelegate(eventInfo.EventHandlerType, this, onEvent);
            eventInfo.AddEventHandler(source, _ourHandler);
            _subscribed = true;
        }

        private void OnSourceEvent(object sender, TEventArgs e)
        {
            if (_staticHandler != null)
            {
                _staticHandler(sender, e);
                return;
            }

            var target = _target.Target;
            if (target == null)
            {
                Dispose();
                return;
            }

            try
            {
                _method.Invoke(target, new object[] { sender, e });
            }
            catch (TargetInvocationException exception) when (exception.InnerException != null)
            {
                ExceptionDispatchInfo.Capture(exception.InnerException).Throw();
            }
        }

        public void Dispose()
        {
            if (!_subscribed)
            {
                return;
            }

            _subscribed = false;
            var source = _source.Target;
            if (source != null)
            {
                _eventInfo.RemoveEventHandler(source, _ourHandler);
            }
        }
    }
}

namespace MvvmCross.Logging
{
    // The app's files name this namespace in using directives.
    public enum MvxLogLevel
    {
    }
}
