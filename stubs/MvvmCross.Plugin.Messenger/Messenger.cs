// Stand-in for the MvvmCross Messenger plugin: a hub with weak (default) or strong subscriptions
// that delivers each published message synchronously on the publishing thread.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;
using MvvmCross.IoC;

namespace MvvmCross.Plugin.Messenger
{
    public abstract class MvxMessage
    {
        protected MvxMessage(object sender)
        {
            Sender = sender;
        }

        public object Sender { get; }
    }

    public enum MvxReference
    {
        Weak,
        Strong
    }

    /// <summary>Disposing the token ends the subscription. The token also keeps the delivery action alive.</summary>
    public sealed class MvxSubscriptionToken : IDisposable
    {
        private readonly Action _disposeMe;
        private readonly object[] _dependentObjects;
        private bool _disposed;

        public MvxSubscriptionToken(Guid id, Action disposeMe, params object[] dependentObjects)
        {
            Id = id;
            _disposeMe = disposeMe;
            _dependentObjects = dependentObjects;
        }

        public Guid Id { get; }

        public void Dispose()
        {
            if (_disposed)
            {
                return;
            }

            _disposed = true;
            _disposeMe();
        }
    }

    public interface IMvxMessenger
    {
        MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction, MvxReference reference = MvxReference.Weak)
            where TMessage : MvxMessage;

        void Publish<TMessage>(TMessage message)
            where TMessage : MvxMessage;
    }

    /// <summary>
    /// Delivers to the subscribers of the message's own type, in subscription order. A weak
    /// subscription holds its action's target through a weak reference: once the subscriber is
    /// collected it receives nothing and is removed. Main-thread and thread-pool subscriptions are
    /// delivered synchronously too, since there is no UI thread here.
    /// </summary>
    public class MvxMessengerHub : IMvxMessenger
    {
        private readonly Dictionary<Type, List<Subscription>> _subscriptions = new Dictionary<Type, List<Subscription>>();

        public MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction, MvxReference reference = MvxReference.Weak)
            where TMessage : MvxMessage
        {
            if (deliveryAction == null)
            {
                throw new ArgumentNullException(nameof(deliveryAction));
            }

            // A static method has no target to watch, so it is held as it is.
            var subscription = reference == MvxReference.Strong || deliveryAction.Target == null
                ? new Subscription(Guid.NewGuid(), m => deliveryAction((TMessage)m), null, null)
                : new Subscription(Guid.NewGuid(), null, deliveryAction.Target, deliveryAction.Method);
            lock (_subscriptions)
            {
                if (!_subscriptions.TryGetValue(typeof(TMessage), out var list))
                {
                    _subscriptions[typeof(TMessage)] = list = new List<Subscription>();
                }

                list.Add(subscription);
            }

            return new MvxSubscriptionToken(subscription.Id, () => Unsubscribe(typeof(TMessage), subscription.Id), deliveryAction);
        }

        public void Publish<TMessage>(TMessage message)
            where TMessage : MvxMessage =>
            Publish((MvxMessage)message);

        public void Publish(MvxMessage message)
        {
            if (message == null)
            {
                throw new ArgumentNullException(nameof(message));
            }

            Subscription[] current;
            lock (_subscriptions)
            {
                current = _subscriptions.TryGetValue(message.GetType(), out var list) ? list.ToArray() : new Subscription[0];
            }

            foreach (var subscription in current)
            {
                if (!subscription.Deliver(message))
                {
                    Unsubscribe(message.GetType(), subscription.Id);
                }
            }
        }

        private void Unsubscribe(Type messageType, Guid id)
        {
            lock (_subscriptions)
            {
                if (_subscriptions.TryGetValue(messageType, out var list))
                {
                    list.RemoveAll(s => s.Id == id);
                }
            }
        }

        private sealed class Subscription
        {
            private readonly Action<MvxMessage> _strongAction;
            private readonly WeakReference _weakTarget;
            private readonly MethodInfo _method;

            public Subscription(Guid id, Action<MvxMessage> strongAction, object target, MethodInfo method)
            {
                Id = id;
                _strongAction = strongAction;
                if (strongAction == null)
                {
                    _weakTarget = new WeakReference(target);
                    _method = method;
                }
            }

            public Guid Id { get; }

            /// <summary>False when the weak target is gone.</summary>
            public bool Deliver(MvxMessage message)
            {
                if (_strongAction != null)
                {
                    _strongAction(message);
                    return true;
                }

                var target = _weakTarget.Target;
                if (target == null)
                {
                    return false;
                }

                try
                {
                    _method.Invoke(target, new object[] { message });
                }
                catch (TargetInvocationException exception) when (exception.InnerException != null)
                {
                    ExceptionDispatchInfo.Capture(exception.InnerException).Throw();
                }

                return true;
            }
        }
    }

    /// <summary>Registers an MvxMessengerHub as IMvxMessenger when MvxSetup loads the plugins.</summary>
    [MvxPlugin]
    public class MessengerPlugin : IMvxPlugin
    {
        public void Load(IMvxIoCProvider provider) => provider.RegisterSingleton<IMvxMessenger>(new MvxMessengerHub());
    }
}
