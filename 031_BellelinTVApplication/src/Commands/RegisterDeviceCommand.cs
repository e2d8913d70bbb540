using System;
using System.Threading.Tasks;
using Bellelin.Core.Commands;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Application.UseCases.RegisterCurrentDeviceForUser;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModel;



namespace Bellelin.TV.Application.Commands
{
	/// <summary>
	/// A command which executes the <see cref="ResponseModel"/>.
	/// </summary>
	public class RegisterDeviceCommand : IRegisterDeviceCommand
	{
		protected virtual IValueProvider<IUser> UserProvider { get; }

		protected virtual IDeviceService DeviceService { get; }

		/// <inheritdoc />
		public RegisterDeviceCommand(IDeviceService deviceService, IValueProvider<IUser> userProvider)
		{
			// The dependencies are not null-checked and are passed on to the use case as given.
			DeviceService = deviceService;
			UserProvider = userProvider;
		}

		/// <inheritdoc />
		public virtual bool CanExecute(string parameter)
		{
			// Blank or whitespace-only registration codes are refused.
			return !string.IsNullOrWhiteSpace(parameter);
		}

		/// <summary>
		/// Executes the command of registering a device, which calls: <see cref="RegisterCurrentDeviceForUser.Execute(string)"/>
		/// </summary>
		/// <param name="parameter">The registration code.</param>
		/// <returns></returns>
		public virtual Task<ResponseModel> Execute(string parameter)
		{
			if (!CanExecute(parameter))
			{
				throw new InvalidOperationException();
			}

			// A new use case is built per call, so no state is carried between registrations.
			return new RegisterCurrentDeviceForUser(UserProvider, DeviceService).Execute(parameter);
		}
	}
}
