/*
 * Typed response that binds an HttpResponse to the BTAResponseGetChannels body type. The
 * constructor only forwards to the generic base, and the type is marked Obsolete.
 */
using Bellelin.BTA.Bridge.Commands.STBRegistration;
using Bellelin.BTA.Intervention;
using Bellelin.BTA.Model;
using Bellelin.BTA.SDK.Intervention.Handlers;
using Bellelin.Core;
using Bellelin.Core.Exceptions;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Intervention.FlowContextAware;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using System;

namespace Bellelin.BTA.Services
{
	[Obsolete("2018/09/29: ")]
	public class BTAHttpResponseGetChannels : BTABaseHttpResponse<BTAResponseGetChannels>
	{
		public BTAHttpResponseGetChannels(HttpResponse httpResponse) : base(httpResponse)
		{
		}
	}
}
