/*
 * Sends an app rating for the current user by validating the request and then handing it to a
 * newly built rating use case. The command holds only the eight collaborators that the use case
 * needs: providers for the user, the account and system information, the rating service, and four
 * converters. The converters map the account, the OS type and the system information into the
 * rating domain's user, platform, system-information and app shapes. Nothing is cached between
 * calls, so each Execute runs an independent use case over the same shared dependencies.
 */
using System;
using System.Threading.Tasks;
using Bellelin.DeviceManagement;
using Bellelin.Core.Conversion;
using Bellelin.Core.Extensions;
using Bellelin.TV.Application.UseCases;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using static Bellelin.TV.Application.UseCases.SendAppRatingForUser;
using AppDM = Bellelin.TV.DomainModel.AppRating;

namespace Bellelin.TV.Application.Commands
{
    public class SendAppRatingCommand : ISendAppRatingCommand
    {
        #region Variables

        /// <summary>
        /// Each private field is read only when a new use case is built in Execute.
        /// </summary>
        private readonly IReadOnlyUserProvider _UserProvider;
        private readonly IReadOnlyAccountProvider _AccountProvider;
        private readonly IReadOnlySystemInformationProvider _SystemInformationProvider;
        private readonly IAppRatingService _AppRatingServce;
        /// <summary>
        /// Maps the account to the rating domain's user.
        /// </summary>
        private readonly IConverter<IAccount, AppDM.IUser> _AccountToUserConverter;
        /// <summary>
        /// Maps the OS type to the rating domain's platform.
        /// </summary>
        private readonly IConverter<OSType, AppDM.IPlatform> _OSTypeToPlatformConverter;
        /// <summary>
        /// This converter and the next both start from the same system information: this one yields
        /// the rating domain's system information, and the next yields its app description.
        /// </summary>
        private readonly IConverter<ISystemInformation, AppDM.ISystemInformation> _SystemInformationToSystemInformationConverter;
        private readonly IConverter<ISystemInformation, AppDM.IApp> _SystemInformationToAppConverter;

        #endregion // Variables

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="SendAppRatingCommand"/> class.
        /// </summary>
        /// <param name="userProvider">The user provider.</param>
        /// <param name="accountProvider">The account provider.</param>
        /// <param name="systemInformationProvider">The system information provider.</param>
        /// <param name="appRatingService">The application rating service.</param>
        /// <param name="accountToUserConverter">The account to user converter.</param>
        /// <param name="osTypeToPlatformConverter">The os type to platform converter.</param>
        /// <param name="systemInformationToSystemInformationConverter">The system information to system information converter.</param>
        /// <param name="systemInformationToAppConverter">The system information to application converter.</param>
        /// <exception cref="System.ArgumentNullException">
        /// userProvider
        /// or
        /// accountProvider
        /// or
        /// systemInformationProvider
        /// or
        /// appRatingService
        /// or
        /// accountToUserConverter
        /// or
        /// osTypeToPlatformConverter
        /// or
        /// systemInformationToSystemInformationConverter
        /// or
        /// systemInformationToAppConverter
        /// </exception>
        public SendAppRatingCommand(IReadOnlyUserProvider userProvider, IReadOnlyAccountProvider accountProvider,
                                    IReadOnlySystemInformationProvider systemInformationProvider,
                                    IAppRatingService appRatingService,
                                    IConverter<IAccount, AppDM.IUser> accountToUserConverter,
                                    IConverter<OSType, AppDM.IPlatform> osTypeToPlatformConverter,
                                    IConverter<ISystemInformation, AppDM.ISystemInformation> systemInformationToSystemInformationConverter,
                                    IConverter<ISystemInformation, AppDM.IApp> systemInformationToAppConverter)
        {
            // Each of the eight arguments is checked in order and the first null one throws, so a
            // constructed command never holds a null collaborator.
            _UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
            _AccountProvider = accountProvider ?? throw new ArgumentNullException(nameof(accountProvider));
            _SystemInformationProvider = systemInformationProvider ?? throw new ArgumentNullException(nameof(systemInformationProvider));
            _AppRatingServce = appRatingService ?? throw new ArgumentNullException(nameof(appRatingService));
            _AccountToUserConverter = accountToUserConverter ?? throw new ArgumentNullException(nameof(accountToUserConverter));
            _OSTypeToPlatformConverter = osTypeToPlatformConverter ?? throw new ArgumentNullException(nameof(osTypeToPlatformConverter));
            _SystemInformationToSystemInformationConverter = systemInformationToSystemInformationConverter ?? throw new ArgumentNullException(nameof(systemInformationToSystemInformationConverter));
            _SystemInformationToAppConverter = systemInformationToAppConverter ?? throw new ArgumentNullException(nameof(systemInformationToAppConverter));
        }

        #endregion // Constructor

        #region Methods

        public bool CanExecute(RequestModel parameter)
        {
            // Validity is decided entirely by the request's own Validate method, and no other
            // state is checked.
            return parameter.Validate();
        }

        public Task<ResponseModel> Execute(RequestModel parameter)
        {
            // An invalid request throws InvalidOperationException before any use case is built or
            // any service is called.
            if (!CanExecute(parameter))
                throw new InvalidOperationException();

            // The same eight collaborators are handed on in constructor order, so the use case
            // sees exactly what this command was built with.
            var useCase = new SendAppRatingForUser(_UserProvider, _AccountProvider, 
                _SystemInformationProvider, _AppRatingServce, _AccountToUserConverter, 
                _OSTypeToPlatformConverter, _SystemInformationToSystemInformationConverter, 
                _SystemInformationToAppConverter);

            // The use case's task is returned as is; this method adds no await or error handling.
            return useCase.Execute(parameter);
        }

        #endregion // Methods
    }
}
