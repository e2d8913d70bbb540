/*
 * Sends an app rating by handing a validated request to the SendAppRatingForUser use case. The
 * command holds the eight collaborators the use case needs and checks each for null once at
 * construction. On every execution it builds a fresh use case from them and returns its task. The
 * request and response types are the use case's nested RequestModel and ResponseModel, brought in
 * by the static using.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Conversion;
using Bellelin.DeviceManagement;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Application.UseCases;
using static Bellelin.TV.Application.UseCases.SendAppRatingForUser;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using AppRating = Bellelin.TV.DomainModel.AppRating;

namespace Bellelin.TV.Application.Commands
{
    public class SendAppRatingCommand : BaseContextualCommand<RequestModel, ResponseModel>, ISendAppRatingCommand
    {
        /// <summary>
        /// Unqualified IUser and ISystemInformation come from the imported namespaces, while the
        /// rating-specific types are written with global:: qualification, which keeps them apart;
        /// any null argument throws ArgumentNullException naming that argument.
        /// </summary>
        public SendAppRatingCommand(IValueProvider<IUser> userProvider, IReadOnlyAccountProvider accountProvider, IValueProvider<ISystemInformation> systemInformationProvider, IAppRatingService appRatingService, IConverter<IAccount, global::Bellelin.TV.DomainModel.AppRating.IUser> accountToUserConverter, IConverter<OSType, global::Bellelin.TV.DomainModel.AppRating.IPlatform> osTypeToPlatformConverter, IConverter<ISystemInformation, global::Bellelin.TV.DomainModel.AppRating.ISystemInformation> systemInformationToSystemInformationConverter, IConverter<ISystemInformation, global::Bellelin.TV.DomainModel.AppRating.IApp> systemInformationToAppConverter)
        {
            UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
            AccountProvider = accountProvider ?? throw new ArgumentNullException(nameof(accountProvider));
            SystemInformationProvider = systemInformationProvider ?? throw new ArgumentNullException(nameof(systemInformationProvider));
            AppRatingServce = appRatingService ?? throw new ArgumentNullException(nameof(appRatingService));
            AccountToUserConverter = accountToUserConverter ?? throw new ArgumentNullException(nameof(accountToUserConverter));
            OSTypeToPlatformConverter = osTypeToPlatformConverter ?? throw new ArgumentNullException(nameof(osTypeToPlatformConverter));
            SystemInformationToSystemInformationConverter = systemInformationToSystemInformationConverter ?? throw new ArgumentNullException(nameof(systemInformationToSystemInformationConverter));
            SystemInformationToAppConverter = systemInformationToAppConverter ?? throw new ArgumentNullException(nameof(systemInformationToAppConverter));
        }

        /// <summary>
        /// Properties are virtual and get-only, so a subclass can supply different collaborators to
        /// the use case by overriding them.
        /// </summary>
        protected virtual IValueProvider<IUser> UserProvider { get; }

        protected virtual IReadOnlyAccountProvider AccountProvider { get; }

        protected virtual IValueProvider<ISystemInformation> SystemInformationProvider { get; }

        protected virtual IAppRatingService AppRatingServce { get; }

        protected virtual IConverter<IAccount, global::Bellelin.TV.DomainModel.AppRating.IUser> AccountToUserConverter { get; }

        protected virtual IConverter<OSType, global::Bellelin.TV.DomainModel.AppRating.IPlatform> OSTypeToPlatformConverter { get; }

        protected virtual IConverter<ISystemInformation, global::Bellelin.TV.DomainModel.AppRating.ISystemInformation> SystemInformationToSystemInformationConverter { get; }

        protected virtual IConverter<ISystemInformation, global::Bellelin.TV.DomainModel.AppRating.IApp> SystemInformationToAppConverter { get; }

        protected override bool CanExecute(RequestModel parameter)
        {
            // A false result makes the base throw InvalidOperationException with the request in
            // the message, so the use case is never built.
            return parameter.Validate();
        }

        protected override Task<ResponseModel> Execute(RequestModel parameter, CancellationToken? cancellationToken)
        {
            // The use case is created per call, so nothing from one execution carries over to the
            // next through this command. The task is returned without awaiting, so any failure
            // surfaces to whoever awaits it.
            var sendAppRatingUseCase = new SendAppRatingForUser(UserProvider, AccountProvider, SystemInformationProvider, AppRatingServce, AccountToUserConverter, OSTypeToPlatformConverter, SystemInformationToSystemInformationConverter, SystemInformationToAppConverter);
            return sendAppRatingUseCase.Execute(parameter, cancellationToken);
        }
    }
}
