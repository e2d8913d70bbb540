using System;
using HTTP1_1 = Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.AVR.SDK.Services
{
	/// <summary>
	///     Request Factory Interface.
	/// </summary>
	internal interface IRequestFactory
	{
		/// <summary>
		///     Create HTTP request.
		/// </summary>
		/// <param name="requestMethod">
		///     The method of the request.
		/// </param>
		/// <param name="baseUri">
		///     The base URI.
		/// </param>
		/// <param name="relativeUri">
		///     The relative URI.
		/// </param>
		/// <param name="requestParameters">
		///     The request Parameters.
		/// </param>
		/// <param name="contentSubType">
		///     The content sub type subtype. Defaults to xml.
		/// </param>
		HTTP1_1.HttpRequest CreateRequest(HTTP1_1.RequestMethod requestMethod, Uri baseUri, string relativeUri, AVRRequestParametersBase requestParameters, string contentSubType = "xml");
	}
}
