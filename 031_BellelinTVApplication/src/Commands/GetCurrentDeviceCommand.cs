/*
 * Returns the current user's device by running a new GetCurrentDeviceForUser use case on each
 * call. The use case is built from the user provider and device service given to the constructor,
 * and the command holds no other state.
 */
using Bellelin.Core.Commands;
using static Bellelin.TV.Application.UseCases.GetCurrentDeviceForUser;
using Bellelin.TV.DomainModelServices;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
    public class GetCurrentDeviceCommand : IGetCurrentDeviceCommand
    {
        protected virtual IReadOnlyUserProvider UserProvider { get; }

        protected virtual IDeviceService DeviceService { get; }

        public GetCurrentDeviceCommand(IReadOnlyUserProvider userProvider, IDeviceService deviceService)
        {
            UserProvider = userProvider;

            DeviceService = deviceService;
        }

        public virtual bool CanExecute()
        {
            return true;
        }

        public virtual Task<ResponseModel> Execute()
        {
            if (!CanExecute()) { throw new InvalidOperationException(); }

            // A fresh use case is made per call, so nothing carries over between executions. Its
            // task is returned without being awaited.
            UseCases.GetCurrentDeviceForUser getUseCase = new UseCases.GetCurrentDeviceForUser(UserProvider, DeviceService);

            var responseTask = getUseCase.Execute();

            return responseTask;
        }
    }
}
