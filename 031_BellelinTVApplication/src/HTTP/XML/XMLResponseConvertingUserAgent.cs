/*
 * An intervening user agent preset so responses with XML content types come back as
 * XMLHttpResponse objects, while other responses pass through unchanged.
 */
using Bellelin.Core.HTTP.TaskBased;
using Bellelin.Core.HTTP1_1.TaskBased;

namespace Bellelin.TV.Application.HTTP.XML
{
	public class XMLResponseConvertingUserAgent : InterveningUserAgent
	{
		public XMLResponseConvertingUserAgent(IHttpClient httpClientToDecorate) : base(httpClientToDecorate, new OnAfterHttpResponseConversionInterventionHandler(new HttpResponseToXmlHttpResponseConverter()))
		{

		}
	}
}
