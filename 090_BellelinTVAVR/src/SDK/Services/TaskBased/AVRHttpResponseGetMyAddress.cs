/*
 * Typed get-my-address response whose AVRResponse is parsed lazily into an
 * AVRResponseGetMyAddress.
 */
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.AVR.SDK.Model;

namespace Bellelin.TV.AVR.SDK.Services.TaskBased
{
    public class AVRHttpResponseGetMyAddress : AVRBaseHttpResponse<AVRResponseGetMyAddress>
	{
		#region Constructors
		public AVRHttpResponseGetMyAddress(HttpResponse httpResponse) : base(httpResponse) { }

		#endregion
	}
}
