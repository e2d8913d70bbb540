/*
 * Registers the device with the push notification service using a Firebase token supplied by the
 * caller. Execute starts the application code, account id, UI language and system information
 * lookups together and waits for all four. It then maps the language through the converter and the
 * platform to the service's operating system value. It builds a RegisterRequest from those values
 * plus a fixed user type and returns the service's result. The interface Execute forwards to the
 * protected virtual one, so a subclass override applies through either entry point.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Selberio.Core;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.DeviceManagement;
using Bellelin.PushNotification.SDK;
using Bellelin.PushNotification.SDK.Register.Models;
using Bellelin.PushNotification.SDK.Services;
using Language = Selberio.Core.Language;
using OperatingSystem = Bellelin.PushNotification.SDK.Register.Models.OperatingSystem;

namespace Bellelin.TV.Application.Commands
{
    public class RegisterWithBellelinPushNotificationServiceCommand : IContextualCommand<RegisterWithBellelinPushNotificationServiceParameters, IResult>
    {
        /// <summary>
        /// Every dependency is required; a null argument throws ArgumentNullException at
        /// construction.
        /// </summary>
        public RegisterWithBellelinPushNotificationServiceCommand(IPushNotificationService pushNotificationService, IValueProvider<string> applicationCodeProvider, IValueProvider<string> accountIdProvider, IValueProvider<Language> uiLanguageProvider, IConverter<Language, Bellelin.PushNotification.SDK.Register.Models.Language> uiLanguageToPushNotificationLanguageConverter, IValueProvider<ISystemInformation> systemInformationProvider)
        {
            PushNotificationService = pushNotificationService ?? throw new ArgumentNullException(nameof(pushNotificationService));
            ApplicationCodeProvider = applicationCodeProvider ?? throw new ArgumentNullException(nameof(applicationCodeProvider));
            AccountIdProvider = accountIdProvider ?? throw new ArgumentNullException(nameof(accountIdProvider));
            UiLanguageProvider = uiLanguageProvider ?? throw new ArgumentNullException(nameof(uiLanguageProvider));
            UiLanguageToPushNotificationLanguageConverter = uiLanguageToPushNotificationLanguageConverter ?? throw new ArgumentNullException(nameof(uiLanguageToPushNotificationLanguageConverter));
            SystemInformationProvider = systemInformationProvider ?? throw new ArgumentNullException(nameof(systemInformationProvider));
        }

        protected IPushNotificationService PushNotificationService { get; }

        protected IValueProvider<string> ApplicationCodeProvider { get; }

        protected IValueProvider<string> AccountIdProvider { get; }

        protected IValueProvider<Language> UiLanguageProvider { get; }

        protected IConverter<Language, Bellelin.PushNotification.SDK.Register.Models.Language> UiLanguageToPushNotificationLanguageConverter { get; }

        protected IValueProvider<ISystemInformation> SystemInformationProvider { get; }

        protected virtual async Task<IResult> Execute(RegisterWithBellelinPushNotificationServiceParameters context, CancellationToken? cancellationToken = default)
        {
            // The four provider tasks are started before any is awaited so they can run
            // concurrently. If any of them faults, awaiting WhenAll rethrows and no registration
            // request is sent.
            var applicationCodeTask = ApplicationCodeProvider.GetValue(cancellationToken);
            var accountIdTask = AccountIdProvider.GetValue(cancellationToken);
            var uiLanguageTask = UiLanguageProvider.GetValue(cancellationToken);
            var systemInformationTask = SystemInformationProvider.GetValue(cancellationToken);

            await Task.WhenAll(applicationCodeTask, accountIdTask, uiLanguageTask, systemInformationTask).ConfigureAwait(false);

            // Reading Result does not block here because WhenAll has already completed every task.
            var applicationCode = applicationCodeTask.Result;
            var accountId = accountIdTask.Result;
            var language = UiLanguageToPushNotificationLanguageConverter.Convert(uiLanguageTask.Result);
            var systemInformation = systemInformationTask.Result;
            // Only iOS and Android map to a value. Any other platform, and a null system
            // information object, fall to the discard arm and throw ArgumentOutOfRangeException.
            var operatingSystem = systemInformation?.Platform switch
            {
                OSType.iOS => OperatingSystem.iOS,
                OSType.Android => OperatingSystem.Android,
                _ => throw new ArgumentOutOfRangeException()
            };
            // The user type is always sent as NA, whatever the account.
            var userType = UserType.NA;
            var firebaseToken = context.FirebaseToken;
            var deviceUuiD = systemInformation.UniqueDeviceId;
            // The OS and app versions are sent as their ToString text.
            var osVersion = systemInformation.OSVersion.ToString();
            var appVersion = systemInformation.AppVersion.ToString();
            var request = new RegisterRequest(applicationCode, deviceUuiD, userType, accountId, firebaseToken, language, operatingSystem, osVersion, appVersion);

            return await PushNotificationService.Register(request, cancellationToken).ConfigureAwait(false);
        }

        Task<IResult> IContextualCommand<RegisterWithBellelinPushNotificationServiceParameters, IResult>.Execute(RegisterWithBellelinPushNotificationServiceParameters context, CancellationToken? cancellationToken) => Execute(context, cancellationToken);
    }

    /// <summary>
    /// Carries the caller's Firebase token, which is passed unchanged into the registration
    /// request.
    /// </summary>
    public class RegisterWithBellelinPushNotificationServiceParameters
    {
        public string FirebaseToken { get; set; }
    }
}
