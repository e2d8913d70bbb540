/*
 * Backs the device registration error screen. It keeps a navigation handler for the screen and, on
 * retry, asks the registration service to register the current device again.
 */
using System;

using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceregistration;
using Bellelin.DeviceManagement;
using Bellelin.TV.DomainModelServices;

using DrabeTec.Droid.Services.Navigation;
using DrabeTec.Droid.Services.Registration;

namespace DrabeTec.Droid.ViewModels
{
    public class DeviceRegistrationErrorViewModelImpl : DeviceRegistrationErrorViewModel
    {
        /// <summary>
        /// Replaced by ResetNavigationHandler with a new handler built from the stored service.
        /// </summary>
        private BaseViewModelNavigationHandler _BaseViewModelNavigationHandler;
        private readonly DeviceRegistrationService _DeviceRegistrationService;
        private readonly IUINavigationService _NavigationService;

        public DeviceRegistrationErrorViewModelImpl(IUINavigationService navigationService, DeviceRegistrationService deviceRegistrationService)
        {
            _BaseViewModelNavigationHandler = Extensions.BaseViewModelExtensions.InitNavigationHandler(this, navigationService);
            _NavigationService = navigationService ?? throw new System.ArgumentNullException(nameof(navigationService));
            _DeviceRegistrationService = deviceRegistrationService ?? throw new System.ArgumentNullException(nameof(deviceRegistrationService));
        }

        public override void ResetNavigationHandler()
        {
            _BaseViewModelNavigationHandler = Extensions.BaseViewModelExtensions.InitNavigationHandler(this, _NavigationService);
        }

        public override void RetryDeviceRegistration()
        {
            // Returns nothing, so the outcome is not reported back through this view model.
            _DeviceRegistrationService.RegisterCurrentDevice();
        }
    }
}
