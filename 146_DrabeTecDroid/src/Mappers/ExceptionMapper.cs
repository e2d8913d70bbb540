/*
 * Sorts exceptions into two UI error types: NetworkError for web failures and Generic for
 * everything else.
 */
using System;
using System.Linq;
using System.Net;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;

namespace DrabeTec.Droid.Mappers
{
    public static class ExceptionMapper
    {
        public static ErrorType Map(Exception exception)
        {
            // Flatten unwraps nested aggregates, so a WebException buried several levels deep
            // still counts as a network failure.
            var isAggregatedWebException =
                exception is AggregateException aggregateException &&
                aggregateException.Flatten().InnerExceptions.OfType<WebException>().Any();

            return exception is WebException || isAggregatedWebException
                ? ErrorType.NetworkError
                : ErrorType.Generic;
        }
    }
}
