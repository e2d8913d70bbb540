namespace Bellelin.TV.Sylatro.CMS.SDK.Services
{
    using System;
    using Bellelin.Core.Conversion;
    using Bellelin.Core.HTTP1_1;
    using SELTEREL.JSON;
    using Model;

    /// <summary>
    /// Built from an HTTP reply. A 404 leaves Node null instead of throwing; 200 parses the body;
    /// every other outcome throws SylatroCMSException.
    /// </summary>
    public class GetNodeResponse
    {
        public GetNodeResponse(HttpResponse response,
            IConverter<JsonObject, NodeDto> jsonToNodeDtoConverter)
        {
            // All failures, null arguments and parse errors included, are wrapped so callers only
            // have to catch SylatroCMSException.
            try
            {
                if (ReferenceEquals(response, null))
                    throw new ArgumentNullException(nameof(response));

                if (ReferenceEquals(jsonToNodeDtoConverter, null))
                    throw new ArgumentNullException(nameof(jsonToNodeDtoConverter));

                // Not found is checked first and treated as an empty result rather than an error.
                if (ResponseChecker.IsNotFoundResponse(response))
                {
                    Node = null;
                    return;
                }

                if (ResponseChecker.IsSuccessfulResponse(response))
                {
                    Node = jsonToNodeDtoConverter.Convert(SingletonFactory.JsonParser.Parse(response.PayloadAsString()));
                    return;
                }

                // 408 and 504 both raise a timeout, which is then wrapped below with the original
                // as the inner exception.
                if (ResponseChecker.IsTimeoutResponse(response))
                    throw new TimeoutException();

                if (ResponseChecker.IsBadRequestResponse(response))
                    throw new ArgumentException();
            }
            catch (Exception exception)
            {
                throw new SylatroCMSException(exception.Message, exception);
            }

            // Reached for any status not handled above, and also when the status is null.
            throw new SylatroCMSException();
        }

        public virtual NodeDto Node { get; }
    }
}
