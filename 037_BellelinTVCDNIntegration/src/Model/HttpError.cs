/*
 * Error carrying an HTTP status code and response, whose Details reads the response payload as a
 * string on every access.
 */
namespace Bellelin.TV.CDNIntegration.Model
{
	using Core;
	using Core.HTTP1_1;

	public class HttpError : IError
	{
		public int Code { get; set; }

		public string Details
		{
			get
			{
				return HttpResponse.PayloadAsString();
			}
		}

		public HttpResponse HttpResponse { get; set; }

		public IError InnerError { get; set; }
	}
}
