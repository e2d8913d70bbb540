/*
 * Turns HTTP responses into results for the two EPG calls, schedule and available EPG. It
 * implements both converter interfaces on one class, so a single instance can serve as both
 * converters. Each Convert parses the body of a successful response as XML and fills a new
 * response model from it. A null or unsuccessful response gives a result whose model is null. The
 * constructor flag decides whether results also carry the originating HttpResponse.
 */
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.TVCDN.SDK.Converters;
using Bellelin.TVCDN.SDK.Model.Responses;
using Bellelin.TVCDN.SDK.Services.EPG;
using Bellelin.TVCDN.SDK.Services.EPG.TaskBased;
using System.Xml.Linq;

namespace Bellelin.TV.EPGCDN.SDK.Services.EPGService
{
	public class HttpResponseToEPGResultConverter :
		IConverter<HttpResponse, IResult<ResponseGetSchedule_v42>>,
		IConverter<HttpResponse, IResult<ResponseGetAvailableEPG_v42>>
	{
		private bool _ExposeOriginatingHttpResponse;
		
		public HttpResponseToEPGResultConverter(bool exposeOriginatingHttpResponse = false)
		{
			this._ExposeOriginatingHttpResponse = exposeOriginatingHttpResponse;
		}

		#region Explicit Interface Implementations

		IResult<ResponseGetSchedule_v42> IConverter<HttpResponse, IResult<ResponseGetSchedule_v42>>.Convert(HttpResponse source)
		{
			ResponseGetSchedule_v42 serviceResponseBodyResponseObject;
			// A null source and any status class other than Successful both leave the model null,
			// which Result reports as an error instead of throwing.
			if (source == null || source.StatusCode.GetClass() != StatusCodeClass.Successful)
			{
				serviceResponseBodyResponseObject = null;
			}
			else
			{
				var responseDocument = ((IConverter<HttpResponse, XDocument>)HttpResponseToXDocumentConverter.Instance).Convert(source);
				serviceResponseBodyResponseObject = new ResponseGetSchedule_v42();
				serviceResponseBodyResponseObject.Convert(responseDocument);
			}

			// With the flag set, a null source makes the wrapping result's constructor throw
			// ArgumentNullException, so a null input yields a plain error result only when the
			// flag is off.
			return (!this._ExposeOriginatingHttpResponse)
				? (IResult<ResponseGetSchedule_v42>)new GetScheduleResult(serviceResponseBodyResponseObject)
				: (IResult<ResponseGetSchedule_v42>)new GetScheduleResultContainingRelatedHttpResponse(serviceResponseBodyResponseObject, source);
		}

		IResult<ResponseGetAvailableEPG_v42> IConverter<HttpResponse, IResult<ResponseGetAvailableEPG_v42>>.Convert(HttpResponse source)
		{
			ResponseGetAvailableEPG_v42 serviceResponseBodyResponseObject;
			if (source == null || source.StatusCode.GetClass() != StatusCodeClass.Successful)
			{
				serviceResponseBodyResponseObject = null;
			}
			else
			{
				var responseDocument = ((IConverter<HttpResponse, XDocument>)HttpResponseToXDocumentConverter.Instance).Convert(source);
				serviceResponseBodyResponseObject = new ResponseGetAvailableEPG_v42();
				serviceResponseBodyResponseObject.Convert(responseDocument);
			}

			return (!this._ExposeOriginatingHttpResponse)
				? (IResult<ResponseGetAvailableEPG_v42>)new GetAvailableEPGResult(serviceResponseBodyResponseObject)
				: (IResult<ResponseGetAvailableEPG_v42>)new GetAvailableEPGResultContainingRelatedHttpResponse(serviceResponseBodyResponseObject, source);
		}

		#endregion

	}
}
