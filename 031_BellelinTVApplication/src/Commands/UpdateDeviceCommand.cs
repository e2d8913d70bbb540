/*
 * Updates a device for the current user. After checking that the device is not null, it builds an
 * UpdateDeviceForUser use case from the stored user provider and device service. It then returns
 * the task from running that use case on the device.
 */
using Bellelin.Core.Commands;
using static Bellelin.TV.Application.UseCases.UpdateDeviceForUser;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
    public class UpdateDeviceCommand : IUpdateDeviceCommand
    {
        protected virtual IReadOnlyUserProvider UserProvider { get; }

        protected virtual IDeviceService DeviceService { get; }

        public UpdateDeviceCommand(IReadOnlyUserProvider userProvider, IDeviceService deviceService)
        {
            UserProvider = userProvider;

            DeviceService = deviceService;
        }

        public bool CanExecute(IDevice parameter)
        {
            return parameter != null;
        }

        public Task<ResponseModel> Execute(IDevice parameter)
        {
            // A null device throws InvalidOperationException before the use case is created.
            if (!CanExecute(parameter)) { throw new InvalidOperationException(); }

            UseCases.UpdateDeviceForUser updateDeviceUseCase = new UseCases.UpdateDeviceForUser(UserProvider, DeviceService);

            var responseTask = updateDeviceUseCase.Execute(parameter);

            return responseTask;
        }
    }
}
