// Stand-in for Microsoft.AppCenter: telemetry is written to standard error instead of being sent.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Microsoft.AppCenter
{
    public static class AppCenter
    {
        /// <summary>
        /// The enabled flag lives only in memory and starts true on each run, whereas App Center
        /// keeps it across launches.
        /// </summary>
        static bool _enabled = true;

        public static void Start(string appSecret, params Type[] services)
        {
            Log("started with " + string.Join(", ", services.Select(s => s.Name)));
            // The crash is written at once from the unhandled-exception handler, whereas App
            // Center saves it and sends it on the next launch.
            if (services.Contains(typeof(Crashes.Crashes)))
                AppDomain.CurrentDomain.UnhandledException += (s, e) => Crashes.Crashes.Report(e.ExceptionObject as Exception);
        }

        public static Task<bool> IsEnabledAsync() => Task.FromResult(_enabled);

        public static Task SetEnabledAsync(bool enabled)
        {
            _enabled = enabled;
            return Task.CompletedTask;
        }

        internal static void Log(string text, IDictionary<string, string> properties = null)
        {
            if (!_enabled)
                return;
            if (properties != null)
                text += " {" + string.Join(", ", properties.Select(p => p.Key + "=" + p.Value)) + "}";
            Console.Error.WriteLine("AppCenter: " + text);
        }
    }
}

namespace Microsoft.AppCenter.Analytics
{
    public class Analytics
    {
        public static void TrackEvent(string name, IDictionary<string, string> properties = null) =>
            AppCenter.Log("event " + name, properties);
    }
}

namespace Microsoft.AppCenter.Crashes
{
    /// <summary>
    /// This report carries nothing, unlike App Center's, which holds the report id, the exception
    /// and the crash times.
    /// </summary>
    public class ErrorReport { }

    public delegate IEnumerable<ErrorAttachmentLog> GetErrorAttachmentsCallback(ErrorReport report);

    public class ErrorAttachmentLog
    {
        internal string FileName;
        internal byte[] Data;

        public static ErrorAttachmentLog AttachmentWithBinary(byte[] data, string filename, string contentType) =>
            new ErrorAttachmentLog { Data = data, FileName = filename };
    }

    public class Crashes
    {
        public static GetErrorAttachmentsCallback GetErrorAttachments { get; set; }

        public static void TrackError(Exception exception, IDictionary<string, string> properties = null, params ErrorAttachmentLog[] attachments) =>
            Write("error", exception, properties, attachments);

        internal static void Report(Exception exception) =>
            Write("crash", exception, null, GetErrorAttachments?.Invoke(new ErrorReport()));

        static void Write(string kind, Exception exception, IDictionary<string, string> properties, IEnumerable<ErrorAttachmentLog> attachments)
        {
            var files = attachments?.Select(a => a.FileName + " (" + a.Data.Length + " bytes)").ToList();
            AppCenter.Log(kind + " " + exception + (files?.Count > 0 ? "\nattachments: " + string.Join(", ", files) : ""), properties);
        }
    }
}
