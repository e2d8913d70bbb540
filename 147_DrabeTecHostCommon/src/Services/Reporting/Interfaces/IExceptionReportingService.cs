/*
 * Reports exceptions, API errors, commands that could not run, DRM error codes and native player
 * failures.
 */
using System;
using Bellelin.Core;
using DrabeTec.Host.Common.Enums;

namespace DrabeTec.Host.Common.Services.Reporting.Interfaces;

public interface IExceptionReportingService
{
    /// <summary>
    /// When a caller leaves them out, screen and call default to null and the origin defaults to
    /// Host.
    /// </summary>
    void LogException(Exception exception, string screen = null, string call = null, ReportingOrigin reportingOrigin = ReportingOrigin.Host);

    void LogCcError(IError error, string screen = null, string call = null);

    void LogCantExecute(string screen, string call);

    void LogDrmError(int errorCode);

    void LogNativePlayerError(int errorCode, string description, string category);
}
