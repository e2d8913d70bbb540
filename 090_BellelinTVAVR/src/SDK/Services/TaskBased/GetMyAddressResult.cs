/*
 * Wraps a raw response in an AVRHttpResponseGetMyAddress, so IsError is settled as soon as the
 * result is constructed.
 */
using Bellelin.Core;
using Bellelin.Core.HTTP;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.AVR.SDK.Services.TaskBased
{
    public class GetMyAddressResult : RequestResult<AVRHttpResponseGetMyAddress>
    {
		#region Constructors

		public GetMyAddressResult(HttpResponse httpResponse) {
            this.Response = new AVRHttpResponseGetMyAddress(httpResponse);
        }

		#endregion
	}
}
