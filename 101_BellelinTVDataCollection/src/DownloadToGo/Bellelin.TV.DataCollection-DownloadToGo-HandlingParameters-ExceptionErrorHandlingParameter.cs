/*
 * Records a handling step that failed with an exception. The result type is always Failure, and a
 * null exception throws.
 */
using System;


namespace Bellelin.TV.DataCollection.DownloadToGo
{
    public class ExceptionErrorHandlingParameter : BaseHandlingParameter
    {
        public ExceptionErrorHandlingParameter(HandlingType type, Exception exception, TimeSpan? duration = null) : base(type, HandlingResultType.Failure, duration)
        {
            Exception = exception ?? throw new ArgumentNullException(nameof(exception));
        }

        public Exception Exception { get; }
    }
}
