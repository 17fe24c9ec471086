// Stand-in for MvvmCross's data binding: binding modes, target bindings and their factory registry,
// the binding context that holds a view's bindings, and the MvxBind description they are made from
// ("Target Source.Path; Target2 Path2"). Values flow one way, from the data context to the view (a
// path is read again when an object on it raises PropertyChanged for it); view events run commands.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Input;
using MvvmCross.Binding.Attributes;
using MvvmCross.Binding.Bindings;
using MvvmCross.Binding.Bindings.Target;
using MvvmCross.Binding.Bindings.Target.Construction;

namespace MvvmCross.Binding
{
    public enum MvxBindingMode
    {
        TwoWay,
        OneWay
    }

    internal static class MvxValueConversion
    {
        /// <summary>
        /// The value as the given type: null gives the type's default, text targets get the value's
        /// text, enums parse by name or number, other convertible values convert.
        /// </summary>
        public static object Convert(object value, Type type)
        {
            var target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null)
            {
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            }

            if (type.IsInstanceOfType(value))
            {
                return value;
            }

            if (target == typeof(string))
            {
                return System.Convert.ToString(value, CultureInfo.CurrentCulture);
            }

            if (target.IsEnum)
            {
                return value is string text ? Enum.Parse(target, text, true) : Enum.ToObject(target, value);
            }

            return System.Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }
    }
}

namespace MvvmCross.Binding.Attributes
{
    /// <summary>The MvxBind layout attribute: its name and the pairs its value lists.</summary>
    internal static class MvxBindAttribute
    {
        public const string Name = "MvxBind";

        /// <summary>"Text Popup.Title; Click CloseCommand" gives (Text, Popup.Title), (Click, CloseCommand).</summary>
        public static IEnumerable<(string Target, string Source)> Parse(string text)
        {
            foreach (var part in (text ?? "").Split(';'))
            {
                var pair = part.Trim();
                if (pair.Length == 0)
                {
                    continue;
                }

                var space = pair.IndexOfAny(new[] { ' ', '\t', '\r', '\n' });
                yield return space < 0 ? (pair, "") : (pair.Substring(0, space), pair.Substring(space + 1).Trim());
            }
        }
    }
}

namespace MvvmCross.Binding.Bindings.Target
{
    public interface IMvxTargetBinding : IDisposable
    {
        void SetValue(object value);
    }

    public abstract class MvxTargetBinding : IMvxTargetBinding
    {
        protected MvxTargetBinding(object target)
        {
            Target = target;
        }

        /// <summary>The bound view; null once the binding is disposed.</summary>
        protected object Target { get; private set; }

        public abstract Type TargetType { get; }

        public virtual MvxBindingMode DefaultMode => MvxBindingMode.TwoWay;

        public abstract void SetValue(object value);

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool isDisposing)
        {
            if (isDisposing)
            {
                Target = null;
            }
        }
    }

    /// <summary>Gives the subclass the value converted to TValue.</summary>
    public abstract class MvxTargetBinding<TTarget, TValue> : MvxTargetBinding
        where TTarget : class
    {
        protected MvxTargetBinding(TTarget target) : base(target)
        {
        }

        protected new TTarget Target => (TTarget)base.Target;

        public override Type TargetType => typeof(TValue);

        public sealed override void SetValue(object value)
        {
            if (Target != null)
            {
                SetValue((TValue)MvxValueConversion.Convert(value, typeof(TValue)));
            }
        }

        protected abstract void SetValue(TValue value);
    }
}

namespace MvvmCross.Binding.Bindings.Target.Construction
{
    public interface IMvxTargetBindingFactoryRegistry
    {
        /// <summary>Views of type TView (or a subclass) bind targetName through the binding factory makes.</summary>
        void RegisterCustomBindingFactory<TView>(string targetName, Func<TView, IMvxTargetBinding> factory)
            where TView : class;

        bool TryCreateBinding(object target, string targetName, out IMvxTargetBinding binding);
    }

    public class MvxTargetBindingFactoryRegistry : IMvxTargetBindingFactoryRegistry
    {
        private readonly Dictionary<(Type, string), Func<object, IMvxTargetBinding>> _factories =
            new Dictionary<(Type, string), Func<object, IMvxTargetBinding>>();

        public void RegisterCustomBindingFactory<TView>(string targetName, Func<TView, IMvxTargetBinding> factory)
            where TView : class
        {
            lock (_factories)
            {
                _factories[(typeof(TView), targetName)] = target => factory((TView)target);
            }
        }

        /// <summary>The factory registered for the target's own type wins over one for a base type.</summary>
        public bool TryCreateBinding(object target, string targetName, out IMvxTargetBinding binding)
        {
            for (var type = target.GetType(); type != null; type = type.BaseType)
            {
                Func<object, IMvxTargetBinding> factory;
                lock (_factories)
                {
                    _factories.TryGetValue((type, targetName), out factory);
                }

                if (factory != null)
                {
                    binding = factory(target);
                    return true;
                }
            }

            binding = null;
            return false;
        }
    }
}

namespace MvvmCross.Binding.Bindings
{
    /// <summary>
    /// One MvxBind pair: the target is a registered custom target binding, else an event of the
    /// view (which runs the bound ICommand when it can execute), else a property of the view. The
    /// source is a dotted property path from the data context.
    /// </summary>
    internal sealed class MvxFullBinding : IDisposable
    {
        private readonly object _target;
        private readonly string[] _path;
        private readonly IMvxTargetBinding _targetBinding;
        private readonly EventInfo _event;
        private readonly Delegate _eventHandler;
        private readonly PropertyInfo _property;
        private readonly List<(INotifyPropertyChanged Source, PropertyChangedEventHandler Handler)> _subscriptions =
            new List<(INotifyPropertyChanged, PropertyChangedEventHandler)>();
        private object _dataContext;
        private ICommand _command;

        public MvxFullBinding(object target, string targetName, string sourcePath)
        {
            _target = target;
            _path = sourcePath.Length == 0 ? new string[0] : sourcePath.Split('.').Select(p => p.Trim()).ToArray();
            var ioc = Mvx.IoCProvider;
            if (ioc != null && ioc.TryResolve(out IMvxTargetBindingFactoryRegistry registry)
                && registry.TryCreateBinding(target, targetName, out var targetBinding))
            {
                _targetBinding = targetBinding;
                return;
            }

            _event = target.GetType().GetEvent(targetName, BindingFlags.Public | BindingFlags.Instance);
            var onEvent = typeof(MvxFullBinding).GetMethod(nameof(OnTargetEvent), BindingFlags.NonPublic | BindingFlags.Instance);
            _eventHandler = _event == null ? null : Delegate.CreateDelegate(_event.EventHandlerType, this, onEvent, false);
            if (_eventHandler != null)
            {
                _event.AddEventHandler(target, _eventHandler);
                return;
            }

            _property = FindProperty(target.GetType(), targetName);
            if (_property == null || !_property.CanWrite)
            {
                throw new InvalidOperationException($"MvxBind: {target.GetType().Name} has no target {targetName}");
            }
        }

        public void SetDataContext(object dataContext)
        {
            _dataContext = dataContext;
            Subscribe();
            Apply();
        }

        private void OnTargetEvent(object sender, EventArgs e)
        {
            var command = _command;
            if (command != null && command.CanExecute(null))
            {
                command.Execute(null);
            }
        }

        private void OnSourceChanged(string segment, PropertyChangedEventArgs e)
        {
            if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == segment)
            {
                Subscribe();
                Apply();
            }
        }

        /// <summary>Listens to every object on the path for a change of the next segment.</summary>
        private void Subscribe()
        {
            lock (_subscriptions)
            {
                Unsubscribe();
                var current = _dataContext;
                for (var i = 0; i < _path.Length && current != null; i++)
                {
                    if (current is INotifyPropertyChanged notifier)
                    {
                        var segment = _path[i];
                        PropertyChangedEventHandler handler = (sender, e) => OnSourceChanged(segment, e);
                        notifier.PropertyChanged += handler;
                        _subscriptions.Add((notifier, handler));
                    }

                    current = Read(current, _path[i]);
                }
            }
        }

        private void Unsubscribe()
        {
            foreach (var (source, handler) in _subscriptions)
            {
                source.PropertyChanged -= handler;
            }

            _subscriptions.Clear();
        }

        private void Apply()
        {
            var value = _dataContext;
            foreach (var segment in _path)
            {
                value = value == null ? null : Read(value, segment);
            }

            if (_targetBinding != null)
            {
                _targetBinding.SetValue(value);
            }
            else if (_eventHandler != null)
            {
                _command = value as ICommand;
            }
            else
            {
                _property.SetValue(_target, MvxValueConversion.Convert(value, _property.PropertyType));
            }
        }

        private static object Read(object source, string name) => FindProperty(source.GetType(), name)?.GetValue(source);

        /// <summary>The most derived public property of that name (a "new" property hides the base one).</summary>
        private static PropertyInfo FindProperty(Type type, string name)
        {
            for (; type != null; type = type.BaseType)
            {
                var property = type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (property != null && property.GetIndexParameters().Length == 0)
                {
                    return property;
                }
            }

            return null;
        }

        public void Dispose()
        {
            lock (_subscriptions)
            {
                Unsubscribe();
            }

            if (_eventHandler != null)
            {
                _event.RemoveEventHandler(_target, _eventHandler);
            }

            _targetBinding?.Dispose();
        }
    }
}

namespace MvvmCross.Binding.BindingContext
{
    /// <summary>
    /// Holds a view's bindings and the object they read from. Setting DataContext makes every
    /// binding read its path again; disposing removes the bindings.
    /// </summary>
    public class MvxTaskBasedBindingContext : IDisposable
    {
        private readonly List<MvxFullBinding> _bindings = new List<MvxFullBinding>();
        private object _dataContext;

        public MvxTaskBasedBindingContext()
        {
        }

        public object DataContext
        {
            get => _dataContext;
            set
            {
                _dataContext = value;
                MvxFullBinding[] bindings;
                lock (_bindings)
                {
                    bindings = _bindings.ToArray();
                }

                foreach (var binding in bindings)
                {
                    binding.SetDataContext(value);
                }
            }
        }

        /// <summary>Binds the target as an MvxBind value describes ("Text Title; Click CloseCommand").</summary>
        internal void Bind(object target, string bindingDescription)
        {
            foreach (var (targetName, sourcePath) in MvxBindAttribute.Parse(bindingDescription))
            {
                var binding = new MvxFullBinding(target, targetName, sourcePath);
                lock (_bindings)
                {
                    _bindings.Add(binding);
                }

                binding.SetDataContext(_dataContext);
            }
        }

        public void ClearAllBindings()
        {
            MvxFullBinding[] bindings;
            lock (_bindings)
            {
                bindings = _bindings.ToArray();
                _bindings.Clear();
            }

            foreach (var binding in bindings)
            {
                binding.Dispose();
            }
        }

        public void Dispose()
        {
            ClearAllBindings();
        }
    }
}
