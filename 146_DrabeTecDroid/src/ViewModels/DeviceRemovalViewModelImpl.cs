/*
 * Backs a screen that lists the user's registered devices and removes one of them. LoadDevices
 * runs the get-devices command, caches the domain devices, converts them for the UI and posts them
 * to the Devices LiveData, toggling LoadingState around the work. RemoveDevice finds a cached
 * device by name and runs the remove command on it. On success it closes the view and notifies the
 * application. Because removal reads the cache, a load must have succeeded first. Load failures
 * are shown as full-screen errors, removal failures as dialogs.
 */
#nullable enable
using AndroidX.Lifecycle;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceremoval;
using Mobi.Valrora.Bellelin.Pxtvui.Models;
using Bellelin.Core;
using Bellelin.Core.Commands;
using Bellelin.TV.Application.Commands;
using Bellelin.TV.DomainModel;
using DrabeTec.Droid.Converters;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Mappers;
using DrabeTec.Droid.Services.Navigation;
using DrabeTec.Droid.Services.Registration;
using DrabeTec.Host.Common.Enums;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace DrabeTec.Droid.ViewModels
{
    public class DeviceRemovalViewModelImpl : DeviceRemovalViewModel
    {
        /// <summary>
        /// Tag passed with every reporting call in this class so that log entries name this screen.
        /// </summary>
        private const string _ScreenName = "DeviceRemoval";
        /// <summary>
        /// Rebuilt by ResetNavigationHandler from _NavigationService, which is why the service is
        /// also kept in a field.
        /// </summary>
        private BaseViewModelNavigationHandler? _BaseViewModelNavigationHandler;

        private readonly IGetDevicesCommand _GetDevicesCommand;
        private readonly IRemoveDeviceCommand _RemoveDeviceCommand;
        private readonly IDomainDeviceToUiDeviceConverter _DeviceConverter;
        private readonly DeviceRegistrationService _DeviceRegistrationService;
        private readonly IExceptionReportingService _ExceptionReportingService;
        private readonly IUINavigationService _NavigationService;

        /// <summary>
        /// Domain devices from the last successful load; RemoveDeviceAsync searches them by name.
        /// While null, removal gets a null device to check and run.
        /// </summary>
        private System.Collections.Generic.ICollection<IDevice>? _DomainDevices = null;

        /// <summary>
        /// Both LiveData fields are updated only through PostValue, since results may arrive off
        /// the main thread after ConfigureAwait(false).
        /// </summary>
        private readonly MutableLiveData _Devices = new();
        private readonly MutableLiveData _LoadingState = new();

        public DeviceRemovalViewModelImpl(
            IUINavigationService navigationService,
            IGetDevicesCommand getDevicesCommand,
            IRemoveDeviceCommand removeDeviceCommand,
            IDomainDeviceToUiDeviceConverter deviceConverter,
            DeviceRegistrationService deviceRegistrationService,
            IExceptionReportingService exceptionReportingService)
        {
            _NavigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));
            // Set up here, after the navigation service has been checked for null.
            _BaseViewModelNavigationHandler = this.InitNavigationHandler(navigationService);
            _GetDevicesCommand = getDevicesCommand ?? throw new ArgumentNullException(nameof(getDevicesCommand));
            _RemoveDeviceCommand = removeDeviceCommand ?? throw new ArgumentNullException(nameof(removeDeviceCommand));
            _DeviceConverter = deviceConverter ?? throw new ArgumentNullException(nameof(deviceConverter));
            _DeviceRegistrationService = deviceRegistrationService ?? throw new ArgumentNullException(nameof(deviceRegistrationService));
            _ExceptionReportingService = exceptionReportingService ?? throw new ArgumentNullException(nameof(exceptionReportingService));
        }

        public override void ResetNavigationHandler()
        {
            _BaseViewModelNavigationHandler = this.InitNavigationHandler(_NavigationService);
        }

        public override LiveData Devices()
        {
            return _Devices;
        }

        public override LiveData LoadingState()
        {
            return _LoadingState;
        }

        protected override void LoadDevices()
        {
            // The task is discarded so the override stays void; outcomes reach the UI through the
            // LiveData and error handlers, not through the task.
            _ = LoadDevicesAsync();
        }

        protected async Task LoadDevicesAsync()
        {
            // The flag is cleared on every exit: at the early return below, or once after the
            // try/catch, whichever branch ran.
            PostLoadingState(true);

            if (!_GetDevicesCommand.CanExecute())
            {
                _ExceptionReportingService.LogCantExecute(_ScreenName, "GetDevices");
                PostLoadingState(false);
                HandleFullScreenError(ErrorType.Generic);
                return;
            }

            try
            {
                // A null outcome from Execute leaves deviceResult null, so it falls into the error
                // branch with a null error.
                var deviceResult = (await _GetDevicesCommand.Execute().ConfigureAwait(false))?.Result;
                if (deviceResult != null && deviceResult.IsSuccessful)
                {
                    _DomainDevices = deviceResult?.Result;
                    // Converts each device in order; the list is then wrapped in a Java ArrayList
                    // so the Java LiveData can carry it.
                    var devices = _DomainDevices!.Select(a => _DeviceConverter.Convert(a)).ToList();
                    PostDevices(new Java.Util.ArrayList(devices));
                }
                else
                {
                    // The command's error is mapped to a screen error type before being shown and
                    // logged.
                    HandleFullScreenError(ErrorMapper.Map(deviceResult?.Error));
                    _ExceptionReportingService.LogCcError(deviceResult?.Error, _ScreenName, "GetDevices");
                }
            }
            catch (Java.Lang.Exception ex)
            {
                _ExceptionReportingService.LogException(ex, _ScreenName, "GetDevices", ReportingOrigin.CCAPI);
                HandleFullScreenError(ExceptionMapper.Map(ex));
            }

            PostLoadingState(false);
        }

        protected virtual void PostLoadingState(bool loadingState)
        {
            // The bool is boxed as a Java Boolean because LiveData holds Java objects.
            _LoadingState.PostValue(Java.Lang.Boolean.ValueOf(loadingState));
        }

        protected virtual void PostDevices(Java.Util.ArrayList devices)
        {
            _Devices.PostValue(devices);
        }

        protected override void RemoveDevice(string? deviceName)
        {
            // Fire-and-forget, like LoadDevices; failures of the remove command are caught and
            // shown as a dialog inside RemoveDeviceAsync.
            _ = RemoveDeviceAsync(deviceName);
        }

        protected async Task RemoveDeviceAsync(string? deviceName)
        {
            PostLoadingState(true);

            // Exact name match; if several cached devices share the name, the first one is chosen.
            var selectedDevice = _DomainDevices?.Where(a => a.Name == deviceName).First();

            try
            {
                // The device may be null here, when nothing is cached; the command's CanExecute
                // decides whether that can run.
                if (_RemoveDeviceCommand.CanExecute(selectedDevice))
                {
                    var response = (await _RemoveDeviceCommand.Execute(selectedDevice).ConfigureAwait(false))?.Result;
                    if (response != null && response.IsSuccessful)
                    {
                        // On success the view is closed before the application is told a device
                        // was removed, and the loading flag is cleared last.
                        CloseView();
                        DrabeTecAndroidApplication.Instance.OnDeviceRemoved();
                        PostLoadingState(false);
                    }
                    else
                    {
                        // Loading is cleared before the dialog shows, so the progress state does
                        // not stay up behind it.
                        PostLoadingState(false);
                        var errorType = ErrorMapper.Map(response?.Error);
                        HandleDialogError(errorType);
                        _ExceptionReportingService.LogCcError(response?.Error, _ScreenName, nameof(RemoveDevice));
                    }
                }
                else
                {
                    PostLoadingState(false);
                    HandleDialogError(ErrorType.Generic);
                    _ExceptionReportingService.LogCantExecute(_ScreenName, nameof(RemoveDevice));
                }
            }
            catch (Exception ex)
            {
                PostLoadingState(false);
                _ExceptionReportingService.LogException(ex, _ScreenName, nameof(RemoveDevice), ReportingOrigin.CCAPI);
                HandleDialogError(ExceptionMapper.Map(ex));
            }
        }

        /// <summary>
        /// Virtual hook that forwards to the base full-screen display, so subclasses can change how
        /// load errors appear.
        /// </summary>
        protected virtual void HandleFullScreenError(ErrorType errorType)
        {
            ShowFullScreenError(errorType);
        }

        /// <summary>
        /// Virtual hook for removal errors, which are shown as dialogs so the device list stays
        /// visible.
        /// </summary>
        protected virtual void HandleDialogError(ErrorType errorType)
        {
            ShowDialogError(errorType);
        }
    }
}
