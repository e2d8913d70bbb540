/*
 * Registers the current device for the user and drives recovery from registration errors until it
 * succeeds or gives up. It reads the name from DeviceNameService and runs the register command. On
 * each failed result it reports the error, then does one of three things: retries with a newly
 * generated name, waits for the user to remove a device through the navigation service and
 * retries, or shows a mapped error screen. The returned bool tells the caller whether registration
 * ended successfully.
 */
using System;
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.Core.Commands;
using static Bellelin.TV.Application.UseCases.RegisterCurrentDeviceForUser;
using Bellelin.TV.DomainModel;
using DrabeTec.Droid.Mappers;
using DrabeTec.Droid.Providers;
using DrabeTec.Droid.Services.Navigation;
using DrabeTec.Host.Common.Enums;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;

namespace DrabeTec.Droid.Services.Registration
{
    public class DeviceRegistrationService
    {
        private const string _ClassName = nameof(DeviceRegistrationService);

        private readonly DeviceNameService _DeviceNameService;
        private readonly ICommand<string, Task<ResponseModel>> _RegisterDeviceCommand;
        private readonly IUINavigationService _NavigationService;
        private readonly IExceptionReportingService _ExceptionReportingService;

        public DeviceRegistrationService(
            DeviceNameService deviceNameService,
            ICommand<string, Task<ResponseModel>> registerDeviceCommand,
            IUINavigationService navigationService,
            IExceptionReportingService exceptionReportingService)
        {
            _DeviceNameService = deviceNameService ?? throw new ArgumentNullException(nameof(deviceNameService));
            _RegisterDeviceCommand = registerDeviceCommand ?? throw new ArgumentNullException(nameof(registerDeviceCommand));
            _NavigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));
            _ExceptionReportingService = exceptionReportingService ?? throw new ArgumentNullException(nameof(exceptionReportingService));
        }

        /// <summary>
        /// Returns false without throwing in three cases: no name is available, the command refuses
        /// the name, or an error other than the two recoverable ones occurs.
        /// </summary>
        public virtual async Task<bool> RegisterCurrentDevice()
        {
            var deviceName = _DeviceNameService.DeviceName;

            if (deviceName != null)
            {
                if (_RegisterDeviceCommand.CanExecute(deviceName))
                {
                    var result = await _RegisterDeviceCommand
                        .Execute(deviceName)
                        .ConfigureAwait(false);

                    // A null response, a null result and an unsuccessful result all count as
                    // failure. There is no retry limit, so the loop runs for as long as the two
                    // recoverable codes keep coming back.
                    while (result?.Result?.IsSuccessful != true)
                    {
                        var error = result?.Result?.Error;

                        // Every failed attempt is reported before its error is handled.
                        _ExceptionReportingService.LogCcError(error, _ClassName, "RegisterDevice");

                        switch (error?.Code)
                        {
                            case ErrorCode.UserNotOwnerOfDevice:
                                // Only the first name is checked with CanExecute; generated names
                                // go straight to Execute.
                                deviceName = _DeviceNameService.GenerateDeviceName();
                                result = await _RegisterDeviceCommand
                                    .Execute(deviceName)
                                    .ConfigureAwait(false);
                                break;
                            case ErrorCode.DeviceLimitExceeded:
                                // The removal screen receives this source, and the loop resumes
                                // only once the source is completed. Its bool value is not read,
                                // and the same name is retried.
                                var source = new TaskCompletionSource<bool>();
                                _NavigationService.ShowDeviceRemoval(source);
                                await source.Task.ConfigureAwait(false);
                                result = await _RegisterDeviceCommand
                                    .Execute(deviceName)
                                    .ConfigureAwait(false);
                                break;
                            // A null error, for example from a null response, also lands here and
                            // is passed to ErrorMapper.Map as null.
                            default:
                                var mobErrorType = ErrorMapper.Map(error);
                                _NavigationService.ShowDeviceRegistrationError(mobErrorType);
                                return false;
                        }
                    }

                    return true;
                }

                _NavigationService.ShowDeviceRegistrationError(Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType.Generic);
                _ExceptionReportingService.LogCantExecute(_ClassName, "RegisterDevice");
                return false;
            }
            _ExceptionReportingService.LogException(new InvalidOperationException("No device name supplied"), _ClassName, null, ReportingOrigin.Internal);
            return false;
        }
    }
}
