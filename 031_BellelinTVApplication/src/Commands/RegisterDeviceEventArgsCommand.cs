/*
 * Decorates a command that takes a device registration result. It first records on the
 * registration event args whether registration succeeded, then runs the wrapped command through
 * the base decorator.
 */
using System;
using Bellelin.API;
using Bellelin.Core.Commands;
using Bellelin.TV.Application.Providers;
using Bellelin.TV.Commands.Device;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Application.Commands
{
	/// <summary>
	/// Marked obsolete in favour of the string-to-task registration command form.
	/// </summary>
	[Obsolete("2018/08/08 use the implementation of the ICommand<string, Task<RegisterCurrentDeviceForUser.ResponseModel>> instead.")]
	public class RegisterDeviceEventArgsCommand : DecoratingCommand<IDomainModelResult<IDevice>>, IRegisterDeviceResultCommand
	{
		private DeviceRegistrationRequiredEventArgs registerDeviceRequiredEventArgs;

		/// <inheritdoc />
		public RegisterDeviceEventArgsCommand(DeviceRegistrationRequiredEventArgs registerDeviceRequiredEventArgs, ICommand<IDomainModelResult<IDevice>> decorated) : base(decorated)
		{
			this.registerDeviceRequiredEventArgs = registerDeviceRequiredEventArgs ?? throw new ArgumentNullException(nameof(registerDeviceRequiredEventArgs));
		}

		/// <inheritdoc />
		public override void Execute(IDomainModelResult<IDevice> parameter)
		{
			// The flag is written before base.Execute, so it is set even when the base then throws
			// because CanExecute returned false; a null parameter fails here first.
			registerDeviceRequiredEventArgs.IsRegistrationSuccessful = parameter.IsSuccessful;
			base.Execute(parameter);
		}
	}
}
