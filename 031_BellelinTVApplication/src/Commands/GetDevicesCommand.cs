/*
 * Lists the user's devices. Each Execute creates a new devices-for-user use case from the stored
 * user provider and device service and returns its task. The properties are virtual, so a subclass
 * can supply other services.
 */
using Bellelin.Core.Commands;
using Bellelin.TV.Application.UseCases;
using Bellelin.TV.DomainModelServices;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
    public class GetDevicesCommand
        : IGetDevicesCommand
    {
        #region Properties

        protected virtual IReadOnlyUserProvider UserProvider { get; }
        protected virtual IDeviceService DeviceService { get; }

        #endregion // Properties

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="GetDevicesCommand"/> class.
        /// </summary>
        /// <param name="userProvider">The user provider.</param>
        /// <param name="deviceService">The device service.</param>
        public GetDevicesCommand(IReadOnlyUserProvider userProvider, IDeviceService deviceService)
        {
            // No null checks are made, so a null service reaches the use case unchanged.
            DeviceService = deviceService;
            UserProvider = userProvider;
        }

        #endregion // Constructor

        #region Methods

        public bool CanExecute()
        {
            return true;
        }

        public Task<GetDevicesForUser.ResponseModel> Execute()
        {
            if (!CanExecute())
                throw new InvalidOperationException();

            // A new use case is built on every call, so no state is kept between executions.
            GetDevicesForUser getUserDevices = new GetDevicesForUser(UserProvider, DeviceService);
            return getUserDevices.Execute();
        }

        #endregion //Methods   
    }
}
