/*
 * Turns an HTTP response into a typed result for either the schedule request or the available-EPG
 * request. In each direction a response whose status class is Success is read into an XDocument by
 * a new HttpResponseToXDocumentConverter and loaded into a new response model through that model's
 * Convert method. Any other status, or a null response, gives a null model. The model is then
 * wrapped in a plain result, or, when the constructor flag is set, in a result that also holds the
 * HTTP response and so also treats client and server error statuses as errors.
 */
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using System;
using System.Text;
using System.Xml.Linq;
using Model = Bellelin.TVCDN.SDK.Model;
using Services = Bellelin.TV.EPGCDN.SDK.Services;
using TVCDN_SDK = Bellelin.TVCDN.SDK;

namespace Bellelin.TV.EPGCDN.SDK.Services.EPGService
{
    public class HttpResponseToEPGResultConverter : IConverter<HttpResponse, IResult<Model.Responses.ResponseGetSchedule_v42>>, IConverter<HttpResponse, IResult<Model.Responses.ResponseGetAvailableEPG_v42>>
    {
        /// <summary>
        /// Picks the wrapper type for every conversion this instance does; it is set once in the
        /// constructor and never changes.
        /// </summary>
        private Boolean _ExposeOriginatingHttpResponse;

        public HttpResponseToEPGResultConverter(Boolean exposeOriginatingHttpResponse = false)
        {
            this._ExposeOriginatingHttpResponse = exposeOriginatingHttpResponse;
        }

        /// <summary>
        /// Explicit interface implementation, as is the other Convert, so a caller must hold this
        /// object as the matching IConverter to pick which result type comes back.
        /// </summary>
        IResult<Model.Responses.ResponseGetSchedule_v42> IConverter<HttpResponse, IResult<Model.Responses.ResponseGetSchedule_v42>>.Convert(HttpResponse source)
        {
            // A null source makes the null-conditional yield null, which never equals Success, so
            // the model is null rather than an exception being thrown here.
            Model.Responses.ResponseGetSchedule_v42 responseGetSchedule = ((source?.StatusCode.GetClass() == StatusCodeClass.Success)
                ? ((Func<Model.Responses.ResponseGetSchedule_v42>)(() =>
                    {
                        XDocument responseDocument = ((IConverter<HttpResponse, XDocument>)new TVCDN_SDK.Converters.HttpResponseToXDocumentConverter()).Convert(source);
                        Model.Responses.ResponseGetSchedule_v42 result = new Model.Responses.ResponseGetSchedule_v42();
                        result.Convert(responseDocument);
                        return result;
                    }))()
                : null);
            // With the flag set and a null source, the wrapping constructor throws
            // ArgumentNullException, because that wrapper requires an HTTP response.
            IResult<Model.Responses.ResponseGetSchedule_v42> converted = ((this._ExposeOriginatingHttpResponse)
                ? (IResult<Model.Responses.ResponseGetSchedule_v42>)new TVCDN_SDK.Services.EPG.TaskBased.GetScheduleResultContainingRelatedHttpResponse(responseGetSchedule, source)
                : new TVCDN_SDK.Services.EPG.TaskBased.GetScheduleResult(responseGetSchedule));
            return converted;
        }

        IResult<Model.Responses.ResponseGetAvailableEPG_v42> IConverter<HttpResponse, IResult<Model.Responses.ResponseGetAvailableEPG_v42>>.Convert(HttpResponse source)
        {
            // Same steps as the schedule conversion, only with the available-EPG model and result
            // types.
            Model.Responses.ResponseGetAvailableEPG_v42 responseGetAvailableEPG = ((source?.StatusCode.GetClass() == StatusCodeClass.Success)
                ? ((Func<Model.Responses.ResponseGetAvailableEPG_v42>)(() =>
                {
                    XDocument responseDocument = ((IConverter<HttpResponse, XDocument>)new TVCDN_SDK.Converters.HttpResponseToXDocumentConverter()).Convert(source);
                    Model.Responses.ResponseGetAvailableEPG_v42 result = new Model.Responses.ResponseGetAvailableEPG_v42();
                    result.Convert(responseDocument);
                    return result;
                }))()
                : null);
            IResult<Model.Responses.ResponseGetAvailableEPG_v42> converted = ((this._ExposeOriginatingHttpResponse)
                ? (IResult<Model.Responses.ResponseGetAvailableEPG_v42>)new TVCDN_SDK.Services.EPG.GetAvailableEPGResultContainingRelatedHttpResponse(responseGetAvailableEPG, source)
                : new TVCDN_SDK.Services.EPG.GetAvailableEPGResult(responseGetAvailableEPG));
            return converted;
        }
    }
}
