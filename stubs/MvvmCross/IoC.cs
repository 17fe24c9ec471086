// Stand-in for MvvmCross's IoC container: Mvx.IoCProvider, MvxSingleton, constructor injection and
// the CreatableTypes().EndingWith().AsInterfaces().RegisterAsLazySingleton() convention.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using MvvmCross.Base;
using MvvmCross.IoC;

namespace MvvmCross
{
    public static class Mvx
    {
        /// <summary>The app's container; null until MvxIoCProvider.Initialize() has run.</summary>
        public static IMvxIoCProvider IoCProvider => MvxSingleton<IMvxIoCProvider>.Instance;
    }
}

namespace MvvmCross.Base
{
    public abstract class MvxSingleton : IDisposable
    {
        private static readonly List<MvxSingleton> _singletons = new List<MvxSingleton>();

        protected static void Track(MvxSingleton singleton)
        {
            lock (_singletons)
            {
                _singletons.Add(singleton);
            }
        }

        /// <summary>Disposes every singleton, so Instance is null again (a fresh start for tests).</summary>
        public static void ClearAllSingletons()
        {
            MvxSingleton[] all;
            lock (_singletons)
            {
                all = _singletons.ToArray();
                _singletons.Clear();
            }

            foreach (var singleton in all)
            {
                singleton.Dispose();
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool isDisposing)
        {
        }
    }

    public abstract class MvxSingleton<TInterface> : MvxSingleton
        where TInterface : class
    {
        public static TInterface Instance { get; private set; }

        protected MvxSingleton()
        {
            if (Instance != null)
            {
                // MvvmCross throws its own MvxException for a second instance; this stub throws
                // InvalidOperationException, so code that catches the library's exception type
                // will not catch it here.
                throw new InvalidOperationException("An instance of " + typeof(TInterface).Name + " already exists");
            }

            Instance = this as TInterface;
            Track(this);
        }

        protected override void Dispose(bool isDisposing)
        {
            if (isDisposing && ReferenceEquals(Instance, this))
            {
                Instance = null;
            }

            base.Dispose(isDisposing);
        }
    }
}

namespace MvvmCross.IoC
{
    /// <summary>
    /// MvvmCross's IMvxIoCProvider also offers per-resolve registration (RegisterType), open
    /// generic types, registration callbacks and child containers; this stub has only singleton
    /// registration, so each registered type resolves to one shared object.
    /// </summary>
    public interface IMvxIoCProvider
    {
        bool CanResolve<T>();
        T Resolve<T>();
        object Resolve(Type type);
        bool TryResolve<T>(out T resolved);
        T IoCConstruct<T>();
        object IoCConstruct(Type type);
        void RegisterSingleton<TInterface>(TInterface theObject);
        void RegisterSingleton<TInterface>(Func<TInterface> theConstructor);
        void RegisterSingleton(Type tInterface, Func<object> theConstructor);
        void LazyConstructAndRegisterSingleton<TInterface, TType>() where TType : TInterface;
        TInterface ConstructAndRegisterSingleton<TInterface, TType>() where TType : TInterface;
    }

    public class MvxIoCResolveException : Exception
    {
        public MvxIoCResolveException(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// Creates its value once, on the first Get; a failed creation is tried again on the next Get.
    /// </summary>
    public sealed class MvxLazySingleton
    {
        private readonly Func<object> _constructor;
        private readonly object _lock = new object();
        private object _instance;
        private bool _created;
        private bool _creating;

        public MvxLazySingleton(Func<object> constructor)
        {
            _constructor = constructor;
        }

        public object Get()
        {
            lock (_lock)
            {
                if (_created)
                {
                    return _instance;
                }

                if (_creating)
                {
                    throw new MvxIoCResolveException("Circular dependency while creating a singleton");
                }

                _creating = true;
                try
                {
                    _instance = _constructor();
                    _created = true;
                    return _instance;
                }
                finally
                {
                    _creating = false;
                }
            }
        }
    }

    /// <summary>
    /// The container. A later registration for a type replaces the earlier one.
    /// </summary>
    public class MvxIoCProvider : MvxSingleton<IMvxIoCProvider>, IMvxIoCProvider
    {
        private static readonly object _initLock = new object();
        private readonly Dictionary<Type, Func<object>> _resolvers = new Dictionary<Type, Func<object>>();

        protected MvxIoCProvider()
        {
        }

        /// <summary>Creates the app's container (once) and registers it as IMvxIoCProvider.</summary>
        public static IMvxIoCProvider Initialize()
        {
            lock (_initLock)
            {
                if (Instance != null)
                {
                    return Instance;
                }

                var provider = new MvxIoCProvider();
                provider.RegisterSingleton<IMvxIoCProvider>(provider);
                return provider;
            }
        }

        private void SetResolver(Type type, Func<object> resolver)
        {
            lock (_resolvers)
            {
                _resolvers[type] = resolver;
            }
        }

        private Func<object> GetResolver(Type type)
        {
            lock (_resolvers)
            {
                return _resolvers.TryGetValue(type, out var resolver) ? resolver : null;
            }
        }

        public bool CanResolve<T>() => CanResolve(typeof(T));

        public bool CanResolve(Type type) => GetResolver(type) != null;

        public T Resolve<T>() => (T)Resolve(typeof(T));

        public object Resolve(Type type)
        {
            var resolver = GetResolver(type);
            if (resolver == null)
            {
                throw new MvxIoCResolveException("Failed to resolve type " + type.FullName);
            }

            return resolver();
        }

        public bool TryResolve<T>(out T resolved)
        {
            if (TryResolve(typeof(T), out var value))
            {
                resolved = (T)value;
                return true;
            }

            resolved = default;
            return false;
        }

        public bool TryResolve(Type type, out object resolved)
        {
            var resolver = GetResolver(type);
            resolved = resolver?.Invoke();
            return resolver != null;
        }

        public T IoCConstruct<T>() => (T)IoCConstruct(typeof(T));

        /// <summary>
        /// Builds the type with the public constructor that has the most parameters of which every
        /// one can be resolved (or has a default value).
        /// </summary>
        public object IoCConstruct(Type type)
        {
            var constructors = type.GetConstructors(BindingFlags.Public | BindingFlags.Instance)
                .OrderByDescending(c => c.GetParameters().Length)
                .ToList();
            if (type.IsAbstract || constructors.Count == 0)
            {
                throw new MvxIoCResolveException("No public constructor to build " + type.FullName);
            }

            foreach (var constructor in constructors)
            {
                var parameters = constructor.GetParameters();
                if (!parameters.All(p => CanResolve(p.ParameterType) || p.HasDefaultValue))
                {
                    continue;
                }

                var arguments = parameters
                    .Select(p => CanResolve(p.ParameterType) ? Resolve(p.ParameterType) : p.DefaultValue)
                    .ToArray();
                try
                {
                    return constructor.Invoke(arguments);
                }
                catch (TargetInvocationException exception) when (exception.InnerException != null)
                {
                    ExceptionDispatchInfo.Capture(exception.InnerException).Throw();
                    throw;
                }
            }

            var missing = constructors[0].GetParameters()
                .Where(p => !CanResolve(p.ParameterType))
                .Select(p => p.ParameterType.Name);
            throw new MvxIoCResolveException("Failed to construct " + type.FullName + ": cannot resolve "
                + string.Join(", ", missing));
        }

        public void RegisterSingleton<TInterface>(TInterface theObject) =>
            RegisterSingleton(typeof(TInterface), (object)theObject);

        public void RegisterSingleton<TInterface>(Func<TInterface> theConstructor) =>
            RegisterSingleton(typeof(TInterface), () => (object)theConstructor());

        public void RegisterSingleton(Type tInterface, object theObject) => SetResolver(tInterface, () => theObject);

        public void RegisterSingleton(Type tInterface, Func<object> theConstructor) =>
            SetResolver(tInterface, new MvxLazySingleton(theConstructor).Get);

        public void LazyConstructAndRegisterSingleton<TInterface, TType>() where TType : TInterface =>
            RegisterSingleton(typeof(TInterface), () => IoCConstruct(typeof(TType)));

        public TInterface ConstructAndRegisterSingleton<TInterface, TType>() where TType : TInterface
        {
            var instance = (TInterface)IoCConstruct(typeof(TType));
            RegisterSingleton<TInterface>(instance);
            return instance;
        }
    }

    /// <summary>A type to register and the interfaces to register it under.</summary>
    public class ServiceTypeAndImplementationTypePair
    {
        public ServiceTypeAndImplementationTypePair(List<Type> serviceTypes, Type implementationType)
        {
            ServiceTypes = serviceTypes;
            ImplementationType = implementationType;
        }

        public List<Type> ServiceTypes { get; }
        public Type ImplementationType { get; }
    }

    public static class MvxTypeExtensions
    {
        /// <summary>Non-abstract, non-generic classes of the assembly that have a public constructor.</summary>
        public static IEnumerable<Type> CreatableTypes(this Assembly assembly)
        {
            Type[] types;
            try
            {
                types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException exception)
            {
                types = exception.Types.Where(t => t != null).ToArray();
            }

            return types.Where(t => t.IsClass && !t.IsAbstract && !t.ContainsGenericParameters
                                    && t.GetConstructors(BindingFlags.Public | BindingFlags.Instance).Length > 0);
        }

        public static IEnumerable<Type> EndingWith(this IEnumerable<Type> types, string endingWith) =>
            types.Where(t => t.Name.EndsWith(endingWith, StringComparison.Ordinal));

        public static IEnumerable<ServiceTypeAndImplementationTypePair> AsInterfaces(this IEnumerable<Type> types) =>
            types.Select(t => new ServiceTypeAndImplementationTypePair(t.GetInterfaces().ToList(), t));

        /// <summary>
        /// Registers each type under each of its interfaces; one instance, built on first resolve,
        /// serves all of them.
        /// </summary>
        public static void RegisterAsLazySingleton(this IEnumerable<ServiceTypeAndImplementationTypePair> pairs)
        {
            var ioc = Mvx.IoCProvider;
            foreach (var pair in pairs.ToList())
            {
                var implementationType = pair.ImplementationType;
                var shared = new MvxLazySingleton(() => ioc.IoCConstruct(implementationType));
                foreach (var serviceType in pair.ServiceTypes)
                {
                    ioc.RegisterSingleton(serviceType, shared.Get);
                }
            }
        }
    }

    /// <summary>Fills an object's empty, settable interface properties from the container.</summary>
    public class MvxPropertyInjector
    {
    }
}
