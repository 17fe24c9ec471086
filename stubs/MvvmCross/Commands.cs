// Stand-in for MvvmCross's commands: MvxCommand, MvxCommand<T> and MvxAsyncCommand.
using System;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;

namespace MvvmCross.Commands
{
    public interface IMvxCommand : ICommand
    {
        void Execute();
    }

    public interface IMvxCommand<T> : IMvxCommand
    {
    }

    public interface IMvxAsyncCommand : IMvxCommand
    {
        Task ExecuteAsync(object parameter = null);
    }

    public abstract class MvxCommandBase
    {
        /// <summary>
        /// Handlers here are held by a plain event and raised at once on the calling thread;
        /// MvvmCross's MvxCommandBase by default subscribes them through a weak-reference command
        /// helper and can raise the event on the UI thread.
        /// </summary>
        public event EventHandler CanExecuteChanged;

        public void RaiseCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);

        /// <summary>
        /// Turns a bound (often text) parameter into T: null gives default, enums parse by name or
        /// number, other convertible values convert with the invariant culture.
        /// </summary>
        protected static T ConvertParameter<T>(object parameter)
        {
            if (parameter == null)
            {
                return default;
            }

            if (parameter is T typed)
            {
                return typed;
            }

            var target = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            if (target.IsEnum)
            {
                return parameter is string text
                    ? (T)Enum.Parse(target, text, true)
                    : (T)Enum.ToObject(target, parameter);
            }

            return (T)Convert.ChangeType(parameter, target, CultureInfo.InvariantCulture);
        }

        /// <summary>Runs a started task's synchronous failure at once; a later failure stays in the task.</summary>
        protected static void Observe(Task task)
        {
            if (task.IsFaulted)
            {
                task.GetAwaiter().GetResult();
            }
        }
    }

    public class MvxCommand : MvxCommandBase, IMvxCommand
    {
        private readonly Action _execute;
        private readonly Func<bool> _canExecute;

        public MvxCommand(Action execute, Func<bool> canExecute = null)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        public bool CanExecute() => _canExecute == null || _canExecute();

        public bool CanExecute(object parameter) => CanExecute();

        public void Execute()
        {
            if (CanExecute())
            {
                _execute();
            }
        }

        public void Execute(object parameter) => Execute();
    }

    public class MvxCommand<T> : MvxCommandBase, IMvxCommand<T>
    {
        private readonly Action<T> _execute;
        private readonly Func<T, bool> _canExecute;

        public MvxCommand(Action<T> execute, Func<T, bool> canExecute = null)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        public bool CanExecute(T parameter) => _canExecute == null || _canExecute(parameter);

        public bool CanExecute(object parameter) => CanExecute(ConvertParameter<T>(parameter));

        public void Execute(T parameter)
        {
            if (CanExecute(parameter))
            {
                _execute(parameter);
            }
        }

        public void Execute(object parameter) => Execute(ConvertParameter<T>(parameter));

        public void Execute() => Execute(default(T));
    }

    /// <summary>
    /// Execute starts the task and returns (as a button press would); ExecuteAsync can be awaited.
    /// Unless concurrent executions are allowed, it cannot execute while a run is in progress.
    /// </summary>
    public class MvxAsyncCommand : MvxCommandBase, IMvxAsyncCommand
    {
        private readonly Func<Task> _execute;
        private readonly Func<bool> _canExecute;
        private readonly bool _allowConcurrentExecutions;
        private int _running;

        /// <summary>
        /// This stub takes only a Func&lt;Task&gt; and has no Cancel; MvvmCross's MvxAsyncCommand
        /// also accepts a delegate that takes a CancellationToken and can cancel a running
        /// execution.
        /// </summary>
        public MvxAsyncCommand(Func<Task> execute, Func<bool> canExecute = null, bool allowConcurrentExecutions = false)
        {
            _execute = execute;
            _canExecute = canExecute;
            _allowConcurrentExecutions = allowConcurrentExecutions;
        }

        public bool IsRunning => Volatile.Read(ref _running) > 0;

        public bool CanExecute() => (_allowConcurrentExecutions || !IsRunning) && (_canExecute == null || _canExecute());

        public bool CanExecute(object parameter) => CanExecute();

        public void Execute() => Observe(ExecuteAsync());

        public void Execute(object parameter) => Execute();

        public async Task ExecuteAsync(object parameter = null)
        {
            if (!CanExecute())
            {
                return;
            }

            Interlocked.Increment(ref _running);
            RaiseCanExecuteChanged();
            try
            {
                await _execute();
            }
            finally
            {
                Interlocked.Decrement(ref _running);
                RaiseCanExecuteChanged();
            }
        }
    }
}
