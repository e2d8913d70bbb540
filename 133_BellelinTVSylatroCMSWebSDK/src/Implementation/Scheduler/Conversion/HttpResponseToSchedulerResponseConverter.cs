/*
 * Maps an HTTP response from the scheduler service to a GetSchedulerResponse. A 200 body is parsed
 * as JSON and deserialized into a Scheduler wrapped in a SuccessResponse, while 500, 400 and 404
 * each become one of the shared ErrorResponse instances. The converter holds one serializer,
 * supplied once by the static instance, and any other status code raises an exception.
 */
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Serialization;
using Bellelin.TV.Sylatro.CMS.Web.SDK.Implementation.Scheduler.Serialization;
using Bellelin.TV.Sylatro.CMS.Web.SDK.Scheduler;
using SELTEREL.JSON;
using System;
using System.IO;

namespace Bellelin.TV.Sylatro.CMS.Web.SDK.Implementation.Scheduler.Conversion
{
    /// <summary>
    /// Converter to go from HttpResponse responses to GetSchedulerResponse responses.
    /// </summary>
    internal class HttpResponseToSchedulerResponseConverter : BaseConverter<HttpResponse, GetSchedulerResponse>
    {
        /// <summary>
        /// The shared instance is built with the scheduler serializer, which in turn uses the node
        /// item serializer for each entry.
        /// </summary>
        public static readonly IConverter<HttpResponse, GetSchedulerResponse> Instance = new HttpResponseToSchedulerResponseConverter(SchedulerSerializer.Instance);
        
        private readonly ISerializer<Bellelin.TV.Sylatro.CMS.Web.SDK.Scheduler.Scheduler, IJsonValue> _SchedulerSerializer;

        /// <summary>
        /// Hides default constructor from public to enforce Singleton implementation.
        /// </summary>
        private HttpResponseToSchedulerResponseConverter(ISerializer<Bellelin.TV.Sylatro.CMS.Web.SDK.Scheduler.Scheduler, IJsonValue> schedulerSerializer)
        {
            _SchedulerSerializer = schedulerSerializer;
        }

        protected override GetSchedulerResponse Convert(HttpResponse source)
        {
            if (source == null)
            {
                // A missing response gives a null result instead of an exception, so callers of
                // the service can receive null.
                return null;
            }

            var statusCode = source.StatusCode;
            if (statusCode == StatusCodes.OK)
            {
                return ConvertSuccessResponse(source.PayloadAsString(), _SchedulerSerializer);
            }
            if (statusCode == StatusCodes.InternalServerError)
            {
                return ErrorResponse.InternalServerError;
            }
            if (statusCode == StatusCodes.BadRequest)
            {
                return ErrorResponse.BadRequestError;
            }
            if (statusCode == StatusCodes.NotFound)
            {
                return ErrorResponse.NotFoundResponse;
            }

            // Any status other than the four handled above, such as 401, throws with the numeric
            // code in the message.
            throw new ArgumentException(string.Format("An http response with status code {0} is not supported.", statusCode.Code), nameof(source));
        }

        private static GetSchedulerResponse ConvertSuccessResponse(string payload, ISerializer<Bellelin.TV.Sylatro.CMS.Web.SDK.Scheduler.Scheduler, IJsonValue> schedulerSerializer)
        {
            // The whole body is read as text first; parse or deserialization errors propagate to
            // the caller rather than becoming an ErrorResponse.
            var jsonReader = new JsonReader(new StringReader(payload));
            var jsonPayload = jsonReader.ReadValue();

            var scheduler = schedulerSerializer.Deserialize(jsonPayload);

            return new SuccessResponse(scheduler);
        }
    }
}
