/*
 * Turns a raw HTTP response from the replay service into a typed IReplayResponse. The explicit
 * interface method forwards to the protected virtual Convert, which picks a response type by the
 * numeric status code. Only the 200 and 403 cases read the body: they parse the payload string as
 * one JSON value and hand it to the matching injected serializer. Any status without a case raises
 * NonRegisteredResponseStatusException.
 */
using System;
using System.IO;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Serialization;
using Bellelin.TV.Replay.SDK.API.Model;
using Bellelin.TV.Replay.SDK.Implementation.Exceptions;
using SELTEREL.JSON;

namespace Bellelin.TV.Replay.SDK.Implementation.Conversion.Http
{
    public class HttpResponseToReplayResponseConverter : IConverter<HttpResponse, IReplayResponse>
    {
        /// <summary>
        /// Both serializers are required, so a null argument fails here instead of on the first 200
        /// or 403 response.
        /// </summary>
        public HttpResponseToReplayResponseConverter(
            ISerializer<SuccessResponse, IJsonValue> replayResponseSuccessSerializer,
            ISerializer<ForbiddenResponse, IJsonValue> forbiddenResponseSerializer)
        {
            ReplayResponseSuccessSerializer = replayResponseSuccessSerializer
                ?? throw new ArgumentNullException(nameof(replayResponseSuccessSerializer));
            ForbiddenResponseSerializer = forbiddenResponseSerializer
                ?? throw new ArgumentNullException(nameof(forbiddenResponseSerializer));
        }

        protected virtual ISerializer<SuccessResponse, IJsonValue> ReplayResponseSuccessSerializer { get; }
        protected virtual ISerializer<ForbiddenResponse, IJsonValue> ForbiddenResponseSerializer { get; }

        protected virtual SuccessResponse ConvertToReplayResponseSuccess(HttpResponse httpResponse)
        {
            // The whole payload is read as a string and only the first JSON value is taken. Errors
            // from parsing or from the serializer are not caught and reach the caller.
            var jsonReader = new JsonReader(new StringReader(httpResponse.PayloadAsString()));

            var jsonItem = jsonReader.ReadValue();

            var replayResponseSuccess = ReplayResponseSuccessSerializer.Deserialize(jsonItem);

            return replayResponseSuccess;
        }

        protected virtual ForbiddenResponse ConvertToForbiddenResponse(HttpResponse httpResponse)
        {
            var jsonReader = new JsonReader(new StringReader(httpResponse.PayloadAsString()));

            var jsonItem = jsonReader.ReadValue();

            var forbiddenResponse = ForbiddenResponseSerializer.Deserialize(jsonItem);

            return forbiddenResponse;
        }

        protected virtual IReplayResponse Convert(HttpResponse httpResponse)
        {
            // Matching uses only the integer code. For example, a 403 becomes Response403 carrying
            // the parsed forbidden body, while a 401 becomes an empty Response401 without reading
            // the payload.
            switch (httpResponse.StatusCode.Code)
            {
                case 200:
                    return new Response200(ConvertToReplayResponseSuccess(httpResponse));
                case 400:
                    return new Response400();
                case 401:
                    return new Response401();
                case 403:
                    return new Response403(ConvertToForbiddenResponse(httpResponse));
                case 404:
                    return new Response404();
                case 500:
                    return new Response500();
                case 502:
                    return new Response502();
                case 503:
                    return new Response503();
                case 504:
                    return new Response504();
                default:
                    // The exception message carries the reason phrase, not the numeric code.
                    throw new NonRegisteredResponseStatusException(httpResponse.StatusCode.ReasonPhrase);
            }
        }

        IReplayResponse IConverter<HttpResponse, IReplayResponse>.Convert(HttpResponse source)
        {
            return Convert(source);
        }
    }
}
