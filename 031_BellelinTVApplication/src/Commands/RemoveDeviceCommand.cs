/*
 * Removes a device for the current user. After checking that the device is not null, it builds a
 * RemoveDeviceForUser use case from the stored user provider and device service. It then returns
 * the task from running that use case on the device.
 */
using Bellelin.Core.Commands;
using static Bellelin.TV.Application.UseCases.RemoveDeviceForUser;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
    public class RemoveDeviceCommand : IRemoveDeviceCommand
    {
        protected virtual IReadOnlyUserProvider UserProvider { get; }

        protected virtual IDeviceService DeviceService { get; }

        public RemoveDeviceCommand(IReadOnlyUserProvider userProvider, IDeviceService deviceService)
        {
            UserProvider    = userProvider;

            DeviceService   = deviceService;
        }

        public bool CanExecute(IDevice parameter)
        {
            return parameter != null;
        }

        public Task<ResponseModel> Execute(IDevice parameter)
        {
            // A null device throws InvalidOperationException rather than reaching the use case.
            if (!CanExecute(parameter)) { throw new InvalidOperationException(); }

            UseCases.RemoveDeviceForUser removeUseCase = new UseCases.RemoveDeviceForUser(UserProvider, DeviceService);

            var responseTask = removeUseCase.Execute(parameter);

            return responseTask;
        }
    }
}
