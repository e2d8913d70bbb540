/*
 * Builds an ExponentialBackoff retry policy from four response headers: a base interval, a
 * multiplier, a random interval maximum and a maximum retry count. A null response, or one lacking
 * any of the four headers, yields null so that callers can fall back to a plain error.
 */
using System;

using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.DownloadToGo.SDK.Implementation.Http.HttpHeaders.Synchronizer;
using Bellelin.TV.DownloadToGo.SDK.Synchronizer;

namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Conversion.Http.Synchronizer
{
    internal class HttpResponseToExponentialBackoffConverter : BaseConverter<HttpResponse, ExponentialBackoff>
    {
        protected override ExponentialBackoff Convert(HttpResponse source)
        {
            if (source == null)
                return null;

            var intervalHeader = source.GetHeader<BaseIntervalHeader>();
            var multiplierHeader = source.GetHeader<MultiplierHeader>();
            var randomIntervalMaximumHeader = source.GetHeader<RandomIntervalMaximumHeader>();
            var maxRetriesHeader = source.GetHeader<MaxRetriesHeader>();


            if ((intervalHeader == null) ||
                (multiplierHeader == null) ||
                (randomIntervalMaximumHeader == null) ||
                (maxRetriesHeader == null))
                return null;



            // Both intervals are read as milliseconds, so a header value of "500" becomes half a
            // second; a non-numeric or out-of-range value makes int.Parse or uint.Parse throw
            // instead of returning null.
            return new ExponentialBackoff(
                TimeSpan.FromMilliseconds(int.Parse(intervalHeader.FieldValue)),
                uint.Parse(multiplierHeader.FieldValue),
                TimeSpan.FromMilliseconds(int.Parse(randomIntervalMaximumHeader.FieldValue)),
                uint.Parse(maxRetriesHeader.FieldValue)
                );
        }
    }
}
