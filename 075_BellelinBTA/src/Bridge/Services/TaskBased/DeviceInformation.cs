/*
 * Extends the BTADocUpdateDevice_v51 model with a settable string Id and nothing else.
 */
using Bellelin.Core;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	public class DeviceInformation : BTADocUpdateDevice_v51
	{
		public string Id { get; set; }
	}
}
