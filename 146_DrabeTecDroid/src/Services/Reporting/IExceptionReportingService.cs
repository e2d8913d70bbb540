/*
 * Declares the contract for recording failures: exceptions, IError values, commands that could not
 * run, DRM codes and native player errors, optionally tagged with screen and call.
 */
using System;
using Bellelin.Core;

namespace DrabeTec.Droid.Services.Reporting
{
    public interface IExceptionReportingService
    {
        void LogException(Exception exception, string screen = null, string call = null);
        void LogCcError(IError error, string screen = null, string call = null);
        /// <summary>
        /// Unlike the methods above, screen and call have no defaults here, so callers must always
        /// pass both.
        /// </summary>
        void LogCantExecute(string screen, string call);
        void LogDrmError(int errorCode);
        void LogNativePlayerError(int errorCode, string description, string category);
    }
}
