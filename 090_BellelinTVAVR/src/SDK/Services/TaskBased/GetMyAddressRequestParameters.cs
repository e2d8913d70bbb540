/*
 * Supplies no query and no body, so the request factory builds a bare URI with no payload or
 * Content-Type.
 */
using Bellelin.Core.HTTP;
using Bellelin.TV.AVR.SDK.Model;

namespace Bellelin.TV.AVR.SDK.Services.TaskBased
{
    public class GetMyAddressRequestParameters : AVRRequestParametersBase
    {
		#region Methods +OVERRIDE+

		public override string ToBodyString()
		{
			return string.Empty;
		}

		public override string ToQueryString()
		{
			return string.Empty;
		}

		#endregion Methods
	}
}
