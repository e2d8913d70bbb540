/*
 * Turns exceptions and several kinds of error report into App Center error reports, each with
 * optional screen, call and origin properties. Each specialised method wraps its input in a
 * dedicated exception type and passes it to LogException. LogException applies the one filter that
 * every path shares: web exceptions are dropped. Backend errors also pass a second filter, which
 * silences a fixed set of error codes.
 */
using System;
using System.Collections.Generic;
using System.Net;

using Bellelin.API;
using Bellelin.Core;
using Bellelin.Core.Diagnostics;

using Microsoft.AppCenter.Crashes;

using DrabeTec.Host.Common.Enums;
using DrabeTec.Host.Common.Models.Exceptions;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;

namespace DrabeTec.Host.Common.Services.Reporting
{
    public class ExceptionReportingService : IExceptionReportingService, ILogService<Exception>
    {
        private const string PropertyKeyScreen = "screen";
        private const string PropertyKeyCall = "call";
        private const string PropertyOrigin = "origin";

        public virtual void LogException(Exception exception, string screen = null, string call = null, ReportingOrigin origin = ReportingOrigin.Host)
        {
            if (!ShouldLogException(exception))
            {
                return;
            }

            // Properties whose value is null are left out rather than sent empty. Origin is always
            // present because it is an enum.
            var properties = new Dictionary<string, string>();

            AddProperty(properties, PropertyKeyScreen, screen);
            AddProperty(properties, PropertyKeyCall, call);
            AddProperty(properties, PropertyOrigin, origin.ToString());

            Crashes.TrackError(exception, properties);
        }

        public virtual void LogCcError(IError error, string screen = null, string call = null)
        {
            if (ShouldLogCcError(error))
            {
                Error detailledError = null;
                // When the error has no details, a replacement Error is reported instead. Its
                // details name the call, it keeps the inner error, and its code becomes the enum
                // default, so the original code is lost. For example, call "GetRecordings" gives
                // the details "Error when calling:GetRecordings".
                if(string.IsNullOrEmpty(error.Details))
                {
                    detailledError = new Error() { Details = "Error when calling:" + call, InnerError = error.InnerError, Code = default(ErrorCode) };
                }

                var exception = new CcErrorException(detailledError ?? error);
                LogException(exception, screen, call);
            }
        }

        public virtual void LogCantExecute(string screen, string call)
        {
            var exception = new CantExecuteException(screen, call);
            LogException(exception, screen, call);
        }

        public virtual void LogDrmError(int errorCode)
        {
            var exception = new DrmErrorException(errorCode);
            // No screen or call is passed here, so origin, which defaults to Host, is the only
            // property attached.
            LogException(exception);
        }

        public virtual void LogNativePlayerError(int errorCode, string description, string category)
        {
            var exception = new NativePlayerException(errorCode, description, category);
            LogException(exception);
        }

        public void Log(Exception context)
        {
            if (!ShouldLogException(context))
            {
                return;
            }
            // Exceptions that arrive through the generic log interface are tagged with origin CC
            // instead of the default Host.
            LogException(context, null, null, ReportingOrigin.CC);
        }

        private static void AddProperty(IDictionary<string, string> properties, string key, string value)
        {
            if(value != null)
                properties.Add(key, value);
        }

        private static bool ShouldLogCcError(IError error)
        {
            // Only concrete Error instances are inspected, and only the codes listed below are
            // suppressed. Any other IError, or an Error with an unlisted code, is reported.
            if (error is Error actualError)
            {
                switch (actualError.Code)
                {
                    case ErrorCode.NoRecordingId:
                    case ErrorCode.AlreadyScheduled:
                    case ErrorCode.PendingSchedule:
                    case ErrorCode.NotFound:
                    case ErrorCode.BillingFailure:
                    case ErrorCode.AlreadyRecorded:
                    case ErrorCode.AccountSuspended:
                    case ErrorCode.PinError:
                    case ErrorCode.ConflictRecording:
                    case ErrorCode.ExceedStorageMax:
                    case ErrorCode.ExceedMaxTimeSeries:
                    case ErrorCode.ExceedMaxEpisodes:
                        return false;
                }
            }
            return true;
        }

        private static bool ShouldLogException(Exception exception)
        {
            // WebException and its subclasses match this test, so none of them reaches Crashes.
            if (exception is WebException)
            {
                return false;
            }
            return true;
        }
    }
}
