/*
 * Binds an HttpResponse to the generic BTAResponseSuccess body type through the base; nothing
 * beyond the base constructor runs.
 */
using Bellelin.BTA.Bridge.Commands.STBRegistration;
using Bellelin.BTA.Intervention;
using Bellelin.BTA.Model;
using Bellelin.BTA.SDK.Services;
using Bellelin.Core;
using Bellelin.Core.Exceptions;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Intervention.FlowContextAware;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Services
{
	public class BTAResponseUpdateAccountInfo : BTABaseHttpResponse<BTAResponseSuccess>
	{
		public BTAResponseUpdateAccountInfo(HttpResponse httpResponse) : base(httpResponse) { }
	}
}
