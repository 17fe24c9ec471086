// Stand-in for Microsoft.AppCenter.Crashes: keeps the tracked errors (and the crash of an unhandled
// exception, with the attachments of GetErrorAttachments) in memory and prints each.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Microsoft.AppCenter.Crashes
{
    public class ErrorAttachmentLog
    {
        public string FileName { get; private set; }

        public string ContentType { get; private set; }

        public byte[] Data { get; private set; }

        public static ErrorAttachmentLog AttachmentWithText(string text, string fileName)
        {
            return new ErrorAttachmentLog
            {
                FileName = fileName,
                ContentType = "text/plain",
                Data = Encoding.UTF8.GetBytes(text ?? "")
            };
        }
    }

    public class ErrorReport
    {
        public ErrorReport(Exception exception)
        {
            Exception = exception;
        }

        public Exception Exception { get; }
    }

    public delegate IEnumerable<ErrorAttachmentLog> GetErrorAttachmentsCallback(ErrorReport report);

    public class TrackedError
    {
        public TrackedError(Exception exception, IDictionary<string, string> properties,
            IReadOnlyList<ErrorAttachmentLog> attachments, bool isCrash)
        {
            Exception = exception;
            Properties = properties;
            Attachments = attachments;
            IsCrash = isCrash;
        }

        public Exception Exception { get; }

        public IDictionary<string, string> Properties { get; }

        public IReadOnlyList<ErrorAttachmentLog> Attachments { get; }

        public bool IsCrash { get; }
    }

    public static class Crashes
    {
        private static readonly List<TrackedError> _trackedErrors = new List<TrackedError>();

        static Crashes()
        {
            AppDomain.CurrentDomain.UnhandledException += (sender, args) =>
            {
                var exception = args.ExceptionObject as Exception;
                var attachments = GetErrorAttachments?.Invoke(new ErrorReport(exception));
                Record(new TrackedError(exception, null, attachments?.ToList() ?? new List<ErrorAttachmentLog>(), true));
            };
        }

        public static IReadOnlyList<TrackedError> TrackedErrors => _trackedErrors;

        /// <summary>
        /// Asked for the attachments of a crash report when the app crashes.
        /// </summary>
        public static GetErrorAttachmentsCallback GetErrorAttachments { get; set; }

        public static void TrackError(Exception exception, IDictionary<string, string> properties = null,
            params ErrorAttachmentLog[] attachments)
        {
            var copy = properties == null ? null : new Dictionary<string, string>(properties);
            Record(new TrackedError(exception, copy, (attachments ?? new ErrorAttachmentLog[0]).ToList(), false));
        }

        private static void Record(TrackedError error)
        {
            lock (_trackedErrors)
            {
                _trackedErrors.Add(error);
            }
            var properties = error.Properties == null ? "" : " " + string.Join(", ", error.Properties.Select(x => $"{x.Key}={x.Value}"));
            var attachments = error.Attachments.Count == 0 ? "" : " attachments: " + string.Join(", ", error.Attachments.Select(x => x.FileName));
            var kind = error.IsCrash ? "crash" : "error";
            var line = $"AppCenter {kind}: {error.Exception?.GetType().FullName}: {error.Exception?.Message}{properties}{attachments}";
            System.Console.Out.WriteLine(line.Replace("\r", "").Replace('\n', ' '));
        }
    }
}
