/*
 * Sends diagnostic reports to Firebase Crashlytics for the shared IExceptionReportingService
 * interface and for nested-dictionary context logs. The interface members are implemented
 * explicitly, and each forwards to a private method of the same name, so callers reach them only
 * through the interface. Most report methods write a readable message and a filtered stack trace
 * as log lines, set custom keys, and then record a non-fatal Java exception; the DRM and
 * dictionary logs do less. FilterStackTrace cuts frames up to the last one from this service, so a
 * report starts at the code that asked for it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Firebase.Crashlytics;
using Java.Lang;
using Bellelin.Core;
using Bellelin.Core.Diagnostics;
using Exception = System.Exception;

namespace DrabeTec.Droid.Services.Reporting
{
    public sealed partial class FirebaseExceptionReportingService : global::DrabeTec.Host.Common.Services.Reporting.Interfaces.IExceptionReportingService,
        ILogService<Dictionary<string, Dictionary<string, string>>>
    {
        private const string ServiceName = nameof(FirebaseExceptionReportingService);


        /// <summary>
        /// The exception must be non-null, since its StackTrace and ToString are read directly.
        /// Screen and call may be null and are stored as empty strings in the keys.
        /// </summary>
        private void LogException(Exception exception, string screen, string call, global::DrabeTec.Host.Common.Enums.ReportingOrigin reportingOrigin)
        {
            var message = $"LogException -> Screen: {screen} | Call: {call} | ReportingOrigin: {reportingOrigin.ToString()} | Exception: {exception}";
            // Two traces are kept: where the report was made and where the exception was thrown.
            // The thrown trace comes back unchanged when it holds no frame from this service.
            var environmentStackTrace = FilterStackTrace();
            var stackTrace = FilterStackTrace(exception.StackTrace);
            
            FirebaseCrashlytics.Instance.Log(message);
            FirebaseCrashlytics.Instance.Log(environmentStackTrace);
            FirebaseCrashlytics.Instance.Log(stackTrace);
            
            // Converts the .NET exception to a Java throwable so it can be handed to
            // RecordException.
            var throwable = Throwable.FromException(exception);
            FirebaseCrashlytics.Instance.SetCustomKeys(new Firebase.Crashlytics.CustomKeysAndValues.Builder()
                .PutString("Screen", screen ?? "")
                .PutString("Call", call ?? "")
                .PutString("ReportingOrigin", reportingOrigin.ToString())
                .PutString("Exception", exception.ToString())
                .PutString("Message", exception.Message ?? "")
                .PutString("StackTrace", stackTrace ?? "")
                .PutString("InnerException", exception.InnerException?.ToString() ?? "")
                .PutString("InnerException_StackTrace", exception.InnerException?.StackTrace ?? "")
                .PutString("Environment_StackTrace", environmentStackTrace)
                .PutString("ExceptionType", exception.GetType().ToString())
                .Build()
            );
            FirebaseCrashlytics.Instance.RecordException(throwable);
        }

        private void LogCcError(IError error, string screen, string call)
        {
            // String concatenation turns a null error or null parts into empty text, so a null
            // error gives "Error:  -> ".
            var ccError = "Error: " + error?.Code + " -> " + error?.Details;
            var message = $"LogCcError -> Screen: {screen} | Call: {call} | CCError: {ccError}";
            var stackTrace = FilterStackTrace();

            FirebaseCrashlytics.Instance.Log(message);
            FirebaseCrashlytics.Instance.Log(stackTrace);
            FirebaseCrashlytics.Instance.SetCustomKeys(new Firebase.Crashlytics.CustomKeysAndValues.Builder()
                .PutString("Screen", screen ?? "")
                .PutString("Call", call ?? "")
                .PutString("Error", ccError ?? "")
                .Build()
            );
            // The recorded exception chains the message, then the error details, then the filtered
            // stack trace as the innermost cause's message.
            FirebaseCrashlytics.Instance.RecordException(new global::Java.Lang.Exception(message, new Throwable(error?.Details, new Throwable(stackTrace))));
        }

        private void LogCantExecute(string screen, string call)
        {
            var message = "LogCantExecute -> Screen: " + screen + " | Call: " + call;
            var stackTrace = FilterStackTrace();

            FirebaseCrashlytics.Instance.Log(message);
            FirebaseCrashlytics.Instance.Log(stackTrace);
            FirebaseCrashlytics.Instance.SetCustomKeys(new Firebase.Crashlytics.CustomKeysAndValues.Builder()
                .PutString("Screen", screen ?? "")
                .PutString("Call", call ?? "")
                .PutString("StackTrace", stackTrace ?? "")
                .Build()
            );
            // The stack trace travels as the cause's message because this call has no exception of
            // its own.
            FirebaseCrashlytics.Instance.RecordException(new global::Java.Lang.Exception(message, new Throwable(stackTrace)));
        }

        /// <summary>
        /// Records only the numeric code, with no stack trace or custom keys.
        /// </summary>
        private void LogDrmError(int errorCode)
        {
            var message = $"LogDrmError -> ErrorCode: {errorCode}";
            FirebaseCrashlytics.Instance.Log(message);
            var exception = new global::Java.Lang.Exception(errorCode.ToString());
            FirebaseCrashlytics.Instance.RecordException(exception);
        }

        private void LogNativePlayerError(int errorCode, string description, string category)
        {
            var message = $"LogNativePlayerError -> ErrorCode: {errorCode} | Category: {category} | Description: {description}";
            var stackTrace = FilterStackTrace();
            FirebaseCrashlytics.Instance.Log(message);
            FirebaseCrashlytics.Instance.Log(stackTrace);
            // The exception message joins the pairs with commas, for example "ErrorCode: 7,
            // Category: net, Description: timeout, StackTrace: ...", and null category or
            // description become empty.
            var exception = new global::Java.Lang.Exception(string.Join(", ", new Dictionary<string, string>()
            {
                { "ErrorCode", errorCode.ToString() },
                { "Category", category ?? "" },
                { "Description", description ?? "" },
                { "StackTrace", stackTrace },
            }.Select(kvp => kvp.Key + ": " + kvp.Value)), new Throwable(stackTrace));
            FirebaseCrashlytics.Instance.RecordException(exception);
        }


        #region Helpers

        // Clean project info from the stacktrace
        [GeneratedRegex(@", Version=1.0.0.0, Culture=neutral, PublicKeyToken=null")]
        public static partial Regex ProjectInfoRegex();

        /// <summary>
        /// Internal so the extension class in this namespace can reuse it; the overload below trims
        /// the reporting frames from Environment.StackTrace.
        /// </summary>
        internal static string FilterStackTrace()
        {
            return FilterStackTrace(Environment.StackTrace);
        }

        private static string FilterStackTrace(string stackTrace)
        {
            // Null or empty input yields an empty string, so callers can log the result without a
            // null check.
            if (string.IsNullOrEmpty(stackTrace))
            {
                return string.Empty;
            }
            var cleaned = ProjectInfoRegex().Replace(stackTrace, "");
            // Traces list the innermost call first, so the last mention of the service name marks
            // the outermost reporting frame. The extension class name also contains this name, so
            // its frames are cut too.
            var serviceIndex = cleaned.LastIndexOf(ServiceName, StringComparison.Ordinal);
            if (serviceIndex == -1)
            {
                return cleaned;
            }
            // Skips to the next frame's "at " and returns everything after it, so
            // "...Service.LogCantExecute(...)\n   at App.Page.OnLoad()" gives "App.Page.OnLoad()".
            // If no later frame exists, the whole cleaned trace is kept.
            var atIndex = cleaned.IndexOf("at ", serviceIndex, StringComparison.Ordinal);
            if (atIndex != -1)
            {
                return cleaned[(atIndex + 3)..].Trim();
            }
            return cleaned;
        }

        /// <summary>
        /// Flattens the nested dictionary into one log line per outer key, so {"Home": {"state":
        /// "idle"}} gives "Log:Log for: Home | state:idle\n". Nothing is recorded as an exception.
        /// </summary>
        private void Log(Dictionary<string, Dictionary<string, string>> context)
        {
            var log = "Log:";
            foreach (var ccVMName in context.Keys)
            {
                var entry = "Log for: " + ccVMName;
                foreach (var kvp in context[ccVMName])
                {
                    entry = entry + " | " + kvp.Key + ":" + kvp.Value;
                }
                entry += "\n";
                log += entry;
            }
            FirebaseCrashlytics.Instance.Log(log);
        }

        #endregion


        void global::DrabeTec.Host.Common.Services.Reporting.Interfaces.IExceptionReportingService.LogException(
                    Exception exception, string screen, string call, global::DrabeTec.Host.Common.Enums.ReportingOrigin reportingOrigin)
        {
            LogException(exception, screen, call, reportingOrigin);
        }

        void global::DrabeTec.Host.Common.Services.Reporting.Interfaces.IExceptionReportingService.LogCcError(IError error, string screen, string call)
        {
            LogCcError(error, screen, call);
        }

        void global::DrabeTec.Host.Common.Services.Reporting.Interfaces.IExceptionReportingService.LogCantExecute(string screen, string call)
        {
            LogCantExecute(screen, call);
        }

        void global::DrabeTec.Host.Common.Services.Reporting.Interfaces.IExceptionReportingService.LogDrmError(int errorCode)
        {
            LogDrmError(errorCode);
        }

        void global::DrabeTec.Host.Common.Services.Reporting.Interfaces.IExceptionReportingService.LogNativePlayerError(
            int errorCode, string description, string category)
        {
            LogNativePlayerError(errorCode, description, category);
        }

        void ILogService<Dictionary<string, Dictionary<string, string>>>.Log(Dictionary<string, Dictionary<string, string>> context)
        {
            Log(context);
        }
    }
}
