/*
 * Reports whether registering the current device succeeded.
 */
using Selberio.Core;
using Bellelin.BTA.Bridge.Services.TaskBased;

namespace Bellelin.TV.Application.Providers
{
	public class RegisterCurrentDeviceResult
	:
	IRegisterCurrentDeviceResult
	{
		public bool Succeeded
		{
			get;
			set;
		}
	}
}
