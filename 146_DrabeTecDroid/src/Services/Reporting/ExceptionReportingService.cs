/*
 * Reports errors to App Center Crashes as handled exceptions, with optional screen and call
 * properties. Domain errors, failed executions, DRM failures and native player failures are each
 * wrapped in a private exception type whose message is built from the given details. All of them
 * then go through LogException. Domain errors first pass a filter that drops null errors,
 * network-restricted errors and a fixed set of error codes.
 */
using System;
using System.Collections.Generic;
using Microsoft.AppCenter.Crashes;
using Bellelin.Core;
using Bellelin.TV.DomainModel;
using DrabeTec.Host.Common.Models;
using Error = Bellelin.TV.DomainModel.Error;

namespace DrabeTec.Droid.Services.Reporting
{
    public class ExceptionReportingService : IExceptionReportingService
    {
        private const string PropertyKeyScreen = "screen";
        private const string PropertyKeyCall = "call";

        /// <summary>
        /// Its message is the error's Code and Details joined by ": ", so a Details of "timeout"
        /// ends up after the code; a null error would throw here, which LogCcError avoids by
        /// filtering first.
        /// </summary>
        class CcErrorException : Exception
        {
            public CcErrorException(IError error)
                : base(ConvertErrorToMessage(error))
            {
            }

            private static string ConvertErrorToMessage(IError error)
            {
                return error.Code + ": " + error.Details;
            }
        }

        /// <summary>
        /// Joins screen and call with " - ", so ("Home", "Play") becomes "Home - Play".
        /// </summary>
        class CantExecuteException : Exception
        {
            public CantExecuteException(string screen, string call)
                : base(ConvertInfoToMessage(screen, call))
            {
            }

            private static string ConvertInfoToMessage(string screen, string call)
            {
                return screen + " - " + call;
            }
        }

        class DrmErrorException : Exception
        {
            public DrmErrorException(int errorCode)
                : base(ConvertErrorToMessage(errorCode))
            {
            }

            private static string ConvertErrorToMessage(int errorCode)
            {
                return $"DRM failed with errorcode {errorCode}";
            }
        }

        class NativePlayerException : Exception
        {
            public NativePlayerException(int errorCode, string description, string category)
                : base(ConvertInfoToMessage(errorCode, description, category))
            {
            }

            private static string ConvertInfoToMessage(int errorCode, string description, string category)
            {
                return $"Native player error: code ${errorCode} - category {category} - {description}";
            }
        }

        public void LogException(Exception exception, string screen = null, string call = null)
        {
            // Null screen or call values are left out rather than stored as entries, so the
            // dictionary can be empty; LogDrmError and LogNativePlayerError always send it empty.
            var parameters = new Dictionary<string, string>();
            AddProperty(parameters, PropertyKeyScreen, screen);
            AddProperty(parameters, PropertyKeyCall, call);

            Crashes.TrackError(exception, parameters);
        }

        public void LogCcError(IError error, string screen = null, string call = null)
        {
            // Errors the filter rejects are dropped without any record.
            if (ShouldLogCcError(error))
            {
                var exception = new CcErrorException(error);
                LogException(exception, screen, call);
            }
        }

        public void LogCantExecute(string screen, string call)
        {
            var exception = new CantExecuteException(screen, call);
            // Screen and call are reported twice: inside the exception message and as separate
            // tracked properties.
            LogException(exception, screen, call);
        }

        public void LogDrmError(int errorCode)
        {
            var exception = new DrmErrorException(errorCode);
            LogException(exception);
        }

        public void LogNativePlayerError(int errorCode, string description, string category)
        {
            var exception = new NativePlayerException(errorCode, description, category);

            LogException(exception);
        }

        private static void AddProperty(IDictionary<string, string> properties, string key, string value)
        {
            if (value != null)
            {
                properties.Add(key, value);
            }
        }

        /// <summary>
        /// Decides in three steps: null and NetworkRestrictedError are never logged; any IError
        /// that is not the domain Error type is always logged; a domain Error is logged unless its
        /// code appears in the list below, so Unknown and unlisted codes are logged.
        /// </summary>
        private static bool ShouldLogCcError(IError error)
        {
            if (error == null || error is NetworkRestrictedError)
            {
                return false;
            }

            if (!(error is Error domainError))
            {
                return true;
            }

            switch (domainError.Code)
            {
                case ErrorCode.BadParameter:
                case ErrorCode.Request_duplicated:
                case ErrorCode.Password_Change_Required:
                case ErrorCode.Request_Refused:
                case ErrorCode.Policy_Error:
                case ErrorCode.Credential_Mismatch:
                case ErrorCode.Backend_Down:
                case ErrorCode.ProgramNoMatch:
                case ErrorCode.InvalidEventRights:
                case ErrorCode.Blackout:
                case ErrorCode.OCUIDNOTASIDEEMED:
                case ErrorCode.NoLocationData:
                case ErrorCode.OperatorNotInUserCircle:
                    return false;

                case ErrorCode.Unknown:
                default:
                    return true;
            }
        }
    }
}
