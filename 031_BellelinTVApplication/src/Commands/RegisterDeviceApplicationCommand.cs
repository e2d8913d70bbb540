/*
 * Wraps a device-registration command. When the wrapped command succeeds, it tells the application
 * which device was registered. CanExecute and the decorated object are passed straight through.
 * The response model is returned unchanged whether or not registration succeeded.
 */
using System;
using System.Threading.Tasks;
using Bellelin.API;
using Bellelin.Core;
using Bellelin.Core.Commands;
using static Bellelin.TV.Application.UseCases.RegisterCurrentDeviceForUser;
using Bellelin.TV.Application.Application;




namespace Bellelin.TV.Application.Commands
{
	public class RegisterDeviceApplicationCommand : IDecoratorPattern<ICommand<string, Task<ResponseModel>>>, IRegisterDeviceCommand
	{
		protected readonly ICommand<string, Task<ResponseModel>> _DecoratedObject;
		readonly Application.Application _Application;

		public RegisterDeviceApplicationCommand(ICommand<string, Task<ResponseModel>> decoratedObject, Application.Application application)
		{
			this._DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
			this._Application = application ?? throw new ArgumentNullException(nameof(application));
		}

		/// <summary>
		/// Executes the command notifying application if successfully registering device.
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		public async Task<ResponseModel> Execute(string parameter)
		{
			// Execute does not call CanExecute itself, so any precondition check is left to the
			// wrapped command's Execute.
			var responseModel = await _DecoratedObject.Execute(parameter)
				.ConfigureAwait(false);

			// The application is notified only on success. On failure the caller still gets the
			// response with its unsuccessful result, and the application is not told anything.
			if (responseModel.Result.IsSuccessful)
			{
				_Application.DeviceRegistered(responseModel.Result.Result);
			}

			return responseModel;
		}

		public bool CanExecute(string parameter)
		{
			return _DecoratedObject.CanExecute(parameter);
		}

		ICommand<string, Task<ResponseModel>> IDecoratorPattern<ICommand<string, Task<ResponseModel>>>.DecoratedObject => _DecoratedObject;
	}
}
