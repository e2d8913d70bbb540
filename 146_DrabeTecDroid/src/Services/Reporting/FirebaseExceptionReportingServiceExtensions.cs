/*
 * Adds reporting helpers to IExceptionReportingService that write straight to the Crashlytics
 * instance, whatever implementation the service argument is. LogViewModelError reports a typed
 * view-model error the way the service's own methods do, with message, filtered trace, custom keys
 * and a recorded exception. LeaveBreadcrumb adds a single log line.
 */
using System;
using Firebase.Crashlytics;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using Throwable = Java.Lang.Throwable;
using Exception = System.Exception;

namespace DrabeTec.Droid.Services.Reporting
{
    public static class FirebaseExceptionReportingServiceExtensions
    {
        public static void LogViewModelError<T>(this DrabeTec.Host.Common.Services.Reporting.Interfaces.IExceptionReportingService service,
            IError<T> error, string screen, string call, string context)
        {
            // Only the error's type name and entry point are reported. A null error or null parts
            // leave blanks, giving "Error  at ".
            var errorString = $"Error {error?.ErrorInfo?.GetType()} at {error?.EntryPoint}";
            var message = $"LogCcError -> Screen: {screen} | Call: {call} | CC VM Error: {errorString} | Context: {context}";
            // This class's name contains the service name, so the filter cuts the trace just after
            // this frame.
            var stackTrace = FirebaseExceptionReportingService.FilterStackTrace();
            
            FirebaseCrashlytics.Instance.Log(message);
            FirebaseCrashlytics.Instance.Log(stackTrace);
            FirebaseCrashlytics.Instance.SetCustomKeys(new Firebase.Crashlytics.CustomKeysAndValues.Builder()
                .PutString("Screen", screen ?? "")
                .PutString("Call", call ?? "")
                .PutString("Error", errorString ?? "")
                .PutString("Error type", error?.ErrorInfo?.GetType().ToString() ?? "")
                .PutString("Entrypoint", error?.EntryPoint ?? "")
                .PutString("Context", context ?? "")
                .Build()
            );
            FirebaseCrashlytics.Instance.RecordException(new Java.Lang.Exception(message, new Throwable(errorString, new Throwable(stackTrace))));
        }

        public static void LeaveBreadcrumb(this DrabeTec.Host.Common.Services.Reporting.Interfaces.IExceptionReportingService service, string breadcrumb)
        {
            // Writes only a log line; it records no exception of its own.
            FirebaseCrashlytics.Instance.Log(breadcrumb);
        }
    }
}
