/*
 * Immutable record of one crash: which launch it happened in, when, and the exception. The launch
 * and the exception must be non-null.
 */
using System;

namespace Bellelin.TV.Application.Models.Reporting
{
    public class CrashInfo
    {
        public CrashInfo(AppLaunchIdentifier appLaunchIdentifier, DateTime crashDate, Exception exception)
        {
            AppLaunchIdentifier = appLaunchIdentifier ?? throw new ArgumentNullException(nameof(appLaunchIdentifier));
            // The date is stored exactly as given, with no conversion of its Kind.
            CrashDate = crashDate;
            Exception = exception ?? throw new ArgumentNullException(nameof(exception));
        }

        public AppLaunchIdentifier AppLaunchIdentifier { get; }
        public DateTime CrashDate { get; }
        public Exception Exception { get; }
    }
}
