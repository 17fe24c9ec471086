/*
 * Drives the app's shown view models from text actions: each line is split into a verb and its
 * rest, then run against the current view model, which is the top of the presenter's Shown list
 * unless "use" chose another that is still shown and no new screen has come on top. Tap runs an
 * ICommand property, waiting for async ones, or else a public method of that name; set writes a
 * property. Both reach nested objects through Resolve's dotted paths with list indexes and turn
 * text into typed values through Convert. Settle polls every 50 ms, for up to 30 seconds, until a
 * dialog waits for input, or until no pool worker is busy and the rendered text has not changed
 * for 300 ms. Render prints the current view model's properties, with app types expanded one level
 * and lists item by item, followed by its commands and their parameter types.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.Presenters;
using MvvmCross.ViewModels;

namespace AndroidHost
{
    /// <summary>
    /// What the user sees and does: the shown screens are the view models the app's presenter keeps;
    /// one of them (the top one, unless another is chosen with "use") is acted on.
    /// </summary>
    public class Screen
    {
        private readonly ConsoleInput _input;
        private IMvxViewModel _current;
        private IMvxViewModel _lastTop;

        public Screen(ConsoleInput input)
        {
            _input = input;
        }

        private static MvxViewPresenter Presenter => (MvxViewPresenter)Mvx.IoCProvider.Resolve<IMvxViewPresenter>();

        private IMvxViewModel Current
        {
            get
            {
                var shown = Presenter.Shown;
                var top = shown.LastOrDefault();
                // A new screen on top becomes the one acted on.
                if (top != _lastTop || !shown.Contains(_current))
                {
                    _current = top;
                }
                _lastTop = top;
                return _current;
            }
        }

        /// <summary>
        /// Runs one action; false when the app has no screen left.
        /// </summary>
        public bool Act(string line)
        {
            var verb = line.Split(' ')[0];
            var rest = line.Length > verb.Length ? line.Substring(verb.Length + 1).Trim() : "";
            switch (verb)
            {
                case "show":
                    // One part of the screen in full, e.g. a row's file: show Items[0].FileInfo
                    if (rest.Length > 0)
                    {
                        var part = Resolve(Current, rest);
                        var text = new StringBuilder();
                        foreach (var property in Properties(part.GetType()))
                        {
                            Write(text, $"{rest}.{property.Name}", SafeGet(property, part), 1);
                        }
                        Console.Write(text);
                    }
                    break;
                case "tap":
                    Tap(rest);
                    break;
                case "set":
                    var space = rest.IndexOf(' ');
                    var path = space < 0 ? rest : rest.Substring(0, space);
                    Set(path, space < 0 ? "" : rest.Substring(space + 1));
                    break;
                case "back":
                    Mvx.IoCProvider.Resolve<IMvxNavigationService>().Close(Current).Wait();
                    break;
                case "home":
                    Phone.Home();
                    break;
                case "use":
                    _current = Presenter.Shown.LastOrDefault(v => v.GetType().Name == rest)
                               ?? throw new InvalidOperationException($"no shown screen {rest}");
                    break;
                default:
                    throw new InvalidOperationException($"unknown action {verb}");
            }
            return Presenter.Shown.Count > 0;
        }

        private void Tap(string text)
        {
            var space = text.IndexOf(' ');
            var name = space < 0 ? text : text.Substring(0, space);
            var argument = space < 0 ? null : text.Substring(space + 1);
            var viewModel = Current;
            // A command of a list row (a row's button): Items[0].DownloadCommand.
            var dot = name.LastIndexOf('.');
            var target = dot < 0 ? viewModel : Resolve(viewModel, name.Substring(0, dot));
            var property = target.GetType().GetProperty(name.Substring(dot + 1));
            if (property != null && property.GetValue(target) is ICommand command)
            {
                var parameterType = command.GetType().GetInterfaces()
                    .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IMvxCommand<>))
                    ?.GetGenericArguments()[0];
                var parameter = argument == null ? null : Convert(argument, parameterType ?? typeof(string), viewModel);
                if (command is IMvxAsyncCommand asyncCommand)
                {
                    asyncCommand.ExecuteAsync(parameter).Wait();
                }
                else
                {
                    command.Execute(parameter);
                }
                return;
            }

            // What a view does with a method of its view model (sorting, marking a favourite).
            var method = viewModel.GetType().GetMethods()
                .FirstOrDefault(m => m.Name == name && m.GetParameters().Length == (argument == null ? 0 : 1))
                ?? throw new InvalidOperationException($"{viewModel.GetType().Name} has no command {name}");
            var arguments = method.GetParameters().Select(p => Convert(argument, p.ParameterType, viewModel)).ToArray();
            (method.Invoke(viewModel, arguments) as Task)?.Wait();
        }

        private void Set(string path, string value)
        {
            var viewModel = Current;
            var dot = path.LastIndexOf('.');
            var target = dot < 0 ? viewModel : Resolve(viewModel, path.Substring(0, dot));
            var property = target.GetType().GetProperty(path.Substring(dot + 1))
                           ?? throw new InvalidOperationException($"no property {path}");
            property.SetValue(target, Convert(value, property.PropertyType, viewModel));
        }

        /// <summary>
        /// A dotted property path from the view model; a segment may pick a list's item: Items[2].
        /// </summary>
        private static object Resolve(object root, string path)
        {
            var value = root;
            foreach (var segment in path.Split('.'))
            {
                var match = Regex.Match(segment, @"^(\w+)(?:\[(\d+)\])?$");
                value = value.GetType().GetProperty(match.Groups[1].Value)?.GetValue(value)
                        ?? throw new InvalidOperationException($"{segment} is empty or missing");
                if (match.Groups[2].Success)
                {
                    value = ((IEnumerable)value).Cast<object>().ElementAt(int.Parse(match.Groups[2].Value));
                }
            }
            return value;
        }

        /// <summary>
        /// The text as the given type: an enum member's name, a number, true/false, text, null,
        /// a list item (Items[2]) or a range (min..max).
        /// </summary>
        private static object Convert(string text, Type type, object viewModel)
        {
            if (Regex.IsMatch(text, @"^\w+(\.\w+)*\[\d+\]$"))
            {
                return Resolve(viewModel, text);
            }
            if (text == "null" && (!type.IsValueType || Nullable.GetUnderlyingType(type) != null))
            {
                return null;
            }
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type.IsEnum)
            {
                return Enum.Parse(type, text, true);
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition().Name == "Range`1" && text.Contains(".."))
            {
                var bounds = text.Split("..");
                var boundType = type.GetGenericArguments()[0];
                return Activator.CreateInstance(type, Convert(bounds[0], boundType, viewModel), Convert(bounds[1], boundType, viewModel), null);
            }
            if (type == typeof(object) || type == typeof(IComparable))
            {
                if (int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out var number))
                {
                    return number;
                }
                return decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out var amount) ? amount : text;
            }
            return System.Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Waits until the app has finished what the action started: the screen stops changing, no
        /// work runs in the background (a search, a navigation) and no dialog is waiting for its
        /// answer.
        /// </summary>
        public void Settle()
        {
            var last = Render();
            var stableSince = DateTime.UtcNow;
            var deadline = DateTime.UtcNow.AddSeconds(30);
            while (DateTime.UtcNow < deadline)
            {
                Thread.Sleep(50);
                // A dialog waiting for its answer takes the next line.
                if (_input.DialogWaiting)
                {
                    return;
                }
                ThreadPool.GetAvailableThreads(out var idleWorkers, out _);
                ThreadPool.GetMaxThreads(out var workers, out _);
                if (idleWorkers < workers)
                {
                    stableSince = DateTime.UtcNow;
                    continue;
                }
                var now = Render();
                if (now != last)
                {
                    last = now;
                    stableSince = DateTime.UtcNow;
                }
                else if (DateTime.UtcNow - stableSince > TimeSpan.FromMilliseconds(300))
                {
                    return;
                }
            }
        }

        public string Render()
        {
            var viewModel = Current;
            var text = new StringBuilder();
            text.AppendLine($"== {viewModel?.GetType().Name} ==   (shown: {string.Join(" > ", Presenter.Shown.Select(v => v.GetType().Name))})");
            if (viewModel == null)
            {
                return text.ToString();
            }
            var commands = new List<string>();
            foreach (var property in Properties(viewModel.GetType()))
            {
                object value;
                try
                {
                    value = property.GetValue(viewModel);
                }
                catch (TargetInvocationException)
                {
                    continue;
                }
                if (value is ICommand command)
                {
                    var parameter = command.GetType().GetInterfaces()
                        .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IMvxCommand<>))
                        ?.GetGenericArguments()[0];
                    commands.Add(parameter == null ? property.Name : $"{property.Name} <{parameter.Name}>");
                    continue;
                }
                Write(text, property.Name, value, 0);
            }
            text.Append("commands: ").AppendLine(string.Join(", ", commands));
            return text.ToString();
        }

        private static void Write(StringBuilder text, string name, object value, int depth)
        {
            if (value == null || value is Delegate || value is Task)
            {
                return;
            }
            if (IsSimple(value))
            {
                text.AppendLine($"{name}: {value}");
            }
            else if (value is IEnumerable items)
            {
                var list = items.Cast<object>().ToList();
                text.AppendLine($"{name} ({list.Count})");
                for (var i = 0; i < list.Count; i++)
                {
                    text.AppendLine($"  [{i}] {Inline(list[i])}");
                }
            }
            else if (depth == 0 && IsAppType(value.GetType()))
            {
                foreach (var property in Properties(value.GetType()))
                {
                    object inner;
                    try
                    {
                        inner = property.GetValue(value);
                    }
                    catch (TargetInvocationException)
                    {
                        continue;
                    }
                    if (!(inner is ICommand))
                    {
                        Write(text, $"{name}.{property.Name}", inner, 1);
                    }
                }
            }
            else if (IsAppType(value.GetType()))
            {
                var inline = Inline(value);
                if (inline != "{}")
                {
                    text.AppendLine($"{name}: {inline}");
                }
            }
        }

        /// <summary>
        /// An object on one line: its simple properties that have a value.
        /// </summary>
        private static string Inline(object value)
        {
            if (value == null || IsSimple(value))
            {
                return value?.ToString() ?? "null";
            }
            if (value is IEnumerable items)
            {
                return "[" + string.Join(", ", items.Cast<object>().Select(Inline)) + "]";
            }
            var parts = Properties(value.GetType())
                .Select(p => (p.Name, Value: SafeGet(p, value)))
                .Where(p => p.Value != null && (IsSimple(p.Value) || p.Value is IEnumerable and not string))
                .Select(p => $"{p.Name}={Inline(p.Value)}");
            return "{" + string.Join(", ", parts) + "}";
        }

        private static object SafeGet(PropertyInfo property, object target)
        {
            try
            {
                return property.GetValue(target);
            }
            catch (TargetInvocationException)
            {
                return null;
            }
        }

        private static IEnumerable<PropertyInfo> Properties(Type type) =>
            type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.GetIndexParameters().Length == 0 && p.CanRead)
                .GroupBy(p => p.Name).Select(g => g.First())
                .Where(p => p.Name != "TextSource" && p.Name != "CloseCompletionSource");

        private static bool IsSimple(object value) =>
            value is string || value.GetType().IsPrimitive || value.GetType().IsEnum || value is decimal
            || value is DateTime || value is CultureInfo
            || value.GetType().GetMethod("ToString", Type.EmptyTypes)?.DeclaringType == value.GetType() && IsAppType(value.GetType());

        private static bool IsAppType(Type type) => type.Namespace?.StartsWith("PlayerPotentials") == true;
    }
}
