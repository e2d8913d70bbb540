/*
 * Wraps the result of an activation request: event arguments that pair the request id with a typed
 * activate response.
 */
using System;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.EventBased
{
	[Obsolete("2018/09/29: ")]
	class ActivationService
	{
		public ActivationService()
		{
		}

		public class ActivateCompletedEventArgs : EventArgs
		{
			public Guid RequestId
			{
				get;
			}

			public BTAHttpResponseActivate Response
			{
				get;
			}

			public ActivateCompletedEventArgs(Guid requestId, HttpResponse httpResponse)
			{
				RequestId = requestId;
				// The raw HTTP response is parsed here, once, when the event arguments are built.
				Response = new BTAHttpResponseActivate(httpResponse);
			}
		}
	}
}
