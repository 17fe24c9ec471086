// Stand-in for Microsoft.AppCenter.Crashes: keeps and prints each tracked error, and the crash of an
// unhandled exception with the attachments of GetErrorAttachments.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.AppCenter.Crashes
{
    public class ErrorAttachmentLog
    {
        public string FileName { get; private set; }

        public static ErrorAttachmentLog AttachmentWithText(string text, string fileName)
        {
            // The text argument is dropped here, while App Center carries it as the attachment's
            // content.
            return new ErrorAttachmentLog { FileName = fileName };
        }
    }

    public class ErrorReport
    {
    }

    public delegate IEnumerable<ErrorAttachmentLog> GetErrorAttachmentsCallback(ErrorReport report);

    public static class Crashes
    {
        private static readonly List<Exception> _trackedErrors = new List<Exception>();

        public static IReadOnlyList<Exception> TrackedErrors => _trackedErrors;

        static Crashes()
        {
            // App Center saves the crash and sends it at the next start; this stub only prints it
            // as the process goes down.
            AppDomain.CurrentDomain.UnhandledException += (sender, args) =>
            {
                var attachments = GetErrorAttachments?.Invoke(new ErrorReport());
                Print("crash", args.ExceptionObject as Exception, null, attachments);
            };
        }

        /// <summary>
        /// Asked for the attachments of a crash report when the app crashes.
        /// </summary>
        public static GetErrorAttachmentsCallback GetErrorAttachments { get; set; }

        public static void TrackError(Exception exception, IDictionary<string, string> properties = null,
            params ErrorAttachmentLog[] attachments)
        {
            Print("error", exception, properties, attachments);
        }

        private static void Print(string kind, Exception exception, IDictionary<string, string> properties, IEnumerable<ErrorAttachmentLog> attachments)
        {
            lock (_trackedErrors)
            {
                _trackedErrors.Add(exception);
            }
            var names = attachments?.Select(x => x.FileName).ToList() ?? new List<string>();
            var propertiesText = properties == null ? "" : " " + string.Join(", ", properties.Select(x => $"{x.Key}={x.Value}"));
            var attachmentsText = names.Count == 0 ? "" : " attachments: " + string.Join(", ", names);
            var line = $"AppCenter {kind}: {exception?.GetType().FullName}: {exception?.Message}{propertiesText}{attachmentsText}";
            System.Console.Out.WriteLine(line.Replace("\r", "").Replace('\n', ' '));
        }
    }
}
