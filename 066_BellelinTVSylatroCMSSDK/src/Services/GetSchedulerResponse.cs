namespace Bellelin.TV.Sylatro.CMS.SDK.Services
{
    using System;
    using Bellelin.Core.Conversion;
    using Bellelin.Core.HTTP1_1;
    using SELTEREL.JSON;
    using Model;

    /// <summary>
    /// Built from an HTTP reply. A 404 leaves Scheduler null, 200 parses the body, and every other
    /// outcome throws SylatroCMSException.
    /// </summary>
    public class GetSchedulerResponse
    {
        public GetSchedulerResponse(HttpResponse response, IConverter<JsonObject, SchedulerDto> converter)
        {
            // Null arguments, JSON and conversion errors are all wrapped so callers only have to
            // catch SylatroCMSException.
            try
            {
                if (ReferenceEquals(response, null))
                    throw new ArgumentNullException(nameof(response));

                if (ReferenceEquals(converter, null))
                    throw new ArgumentNullException(nameof(converter));

                // A missing schedule is reported as null rather than as an error.
                if (ResponseChecker.IsNotFoundResponse(response))
                {
                    Scheduler = null;
                    return;
                }

                if (ResponseChecker.IsSuccessfulResponse(response))
                {
                    Scheduler = converter.Convert(SingletonFactory.JsonParser.Parse(response.PayloadAsString()));
                    return;
                }

                // Both 408 and 504 count as timeouts.
                if (ResponseChecker.IsTimeoutResponse(response))
                    throw new TimeoutException();

                if (ResponseChecker.IsBadRequestResponse(response))
                    throw new ArgumentException();
            }
            catch (Exception exception)
            {
                throw new SylatroCMSException(exception.Message, exception);
            }

            // Any status not handled above, or a null status, ends here as a generic library
            // error.
            throw new SylatroCMSException();
        }

        public virtual SchedulerDto Scheduler { get; }
    }
}
