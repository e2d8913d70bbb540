/*
 * Reports the maximum number of streaming devices allowed for the current user. It creates a
 * GetMaximumNumberOfAllowedDevicesForUser use case from the stored user provider and device
 * service and returns that use case's task without awaiting it.
 */
using Bellelin.Core.Commands;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using System;
using static Bellelin.TV.Application.UseCases.GetMaximumNumberOfAllowedDevicesForUser;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
    public class GetMaximumNumberAllowedStreamingDevicesCommand : IGetMaximumNumberAllowedStreamingDevicesCommand
    {
        protected virtual IReadOnlyUserProvider UserProvider { get; }

        protected virtual IDeviceService DeviceService { get; }

        public GetMaximumNumberAllowedStreamingDevicesCommand(IReadOnlyUserProvider userProvider, IDeviceService deviceService)
        {
            DeviceService = deviceService;
            UserProvider = userProvider;
        }

        public bool CanExecute()
        {
            return true;
        }

        public Task<ResponseModel> Execute()
        {
            // CanExecute here is not virtual and always returns true, so this guard does not
            // throw.
            if (!CanExecute()) { throw new InvalidOperationException(); }

            // A new use case is built on every call, so no result is kept between executions.
            UseCases.GetMaximumNumberOfAllowedDevicesForUser useCase = new UseCases.GetMaximumNumberOfAllowedDevicesForUser(UserProvider, DeviceService);

            var responseTask = useCase.Execute();

            return responseTask;
        }
    }
}
