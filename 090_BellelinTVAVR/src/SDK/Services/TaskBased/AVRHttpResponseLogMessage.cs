/*
 * Non-generic log response: only IsError is derived, and no model object is built from the body.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.AVR.SDK.Services.TaskBased
{
    public class AVRHttpResponseLogMessage : AVRBaseHttpResponse
	{
		#region Constructors
		public AVRHttpResponseLogMessage(HttpResponse httpResponse) : base(httpResponse) { }

		#endregion
	}
}
