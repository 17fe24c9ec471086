// Stand-in for Acr.UserDialogs' UserDialogs: a console dialog. It prints each dialog to standard
// output and reads the user's choice as one line from standard input.
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Acr.UserDialogs
{
    public static class UserDialogs
    {
        public static IUserDialogs Instance { get; set; } = new UserDialogsImpl();
    }

    public class UserDialogsImpl : IUserDialogs
    {
        public IDisposable Toast(ToastConfig config)
        {
            Console.Out.WriteLine($"Toast: {config.Message}");
            return new Dismissed();
        }

        /// <summary>
        /// The options are numbered from 1 and the cancel option is 0. The line read may be a
        /// number or an option's text; an empty line, end of input or anything else cancels.
        /// </summary>
        public IDisposable ActionSheet(ActionSheetConfig config)
        {
            Console.Out.WriteLine("Action sheet:");
            if (!string.IsNullOrEmpty(config.Message))
            {
                Console.Out.WriteLine(config.Message);
            }
            for (var i = 0; i < config.Options.Count; i++)
            {
                Console.Out.WriteLine($"  {i + 1}. {config.Options[i].Text}");
            }
            if (config.Cancel != null)
            {
                Console.Out.WriteLine($"  0. {config.Cancel.Text}");
            }

            var answer = ReadAnswer();
            ActionSheetOption chosen = null;
            if (int.TryParse(answer, out var number) && number >= 1 && number <= config.Options.Count)
            {
                chosen = config.Options[number - 1];
            }
            else if (answer.Length > 0)
            {
                chosen = config.Options.Find(x => string.Equals(x.Text?.Trim(), answer, StringComparison.OrdinalIgnoreCase));
            }

            if (chosen != null)
            {
                chosen.Action?.Invoke();
            }
            else
            {
                config.Cancel?.Action?.Invoke();
            }
            return new Dismissed();
        }

        /// <summary>
        /// The OK text, "y" or "yes" confirms; anything else, an empty line or end of input cancels.
        /// </summary>
        public Task<bool> ConfirmAsync(ConfirmConfig config, CancellationToken? cancelToken = null)
        {
            Console.Out.WriteLine($"Confirm: {config.Title}".TrimEnd());
            if (!string.IsNullOrEmpty(config.Message))
            {
                Console.Out.WriteLine(config.Message);
            }
            Console.Out.WriteLine($"[{config.OkText} / {config.CancelText}]");

            var answer = ReadAnswer();
            var result = answer.Length > 0
                && (string.Equals(answer, config.OkText?.Trim(), StringComparison.OrdinalIgnoreCase)
                    || string.Equals(answer, "y", StringComparison.OrdinalIgnoreCase)
                    || string.Equals(answer, "yes", StringComparison.OrdinalIgnoreCase));
            return Task.FromResult(result);
        }

        /// <summary>
        /// The alert has only its OK button: any line, or end of input, dismisses it.
        /// </summary>
        public Task AlertAsync(AlertConfig config, CancellationToken? cancelToken = null)
        {
            Console.Out.WriteLine($"Alert: {config.Title}".TrimEnd());
            if (!string.IsNullOrEmpty(config.Message))
            {
                Console.Out.WriteLine(config.Message);
            }
            Console.Out.WriteLine($"[{config.OkText}]");
            ReadAnswer();
            return Task.CompletedTask;
        }

        private static string ReadAnswer()
        {
            return Console.In.ReadLine()?.Trim() ?? "";
        }

        private class Dismissed : IDisposable
        {
            public void Dispose()
            {
            }
        }
    }
}
