/*
 * Sends an app rating on behalf of the current user. Execute loads the current user, the active
 * account and the device's system information at the same time. It then converts the account into
 * the rating user, using the email from the request, and turns the system information into an app
 * description and a system description. Finally it sends these to the rating service with the
 * request's subject and message. Any exception in these steps is passed to WebExceptionToResult,
 * and its return value becomes the response.
 */
using Selberio.Core;
using Bellelin.Core;
using Bellelin.Core.Conversion;
using Bellelin.DeviceManagement;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModel.AppRating;
using Bellelin.TV.DomainModelServices;
using System;
using System.Threading;
using System.Threading.Tasks;


namespace Bellelin.TV.Application.UseCases
{
    public sealed class SendAppRatingForUser
    {
        private readonly IReadOnlyUserProvider _UserProvider;
        private readonly IReadOnlyAccountProvider _AccountProvider;
        private readonly IReadOnlySystemInformationProvider _SystemInformationProvider;
        private readonly IAppRatingService _AppRatingServce;

        private readonly IConverter<IAccount, DomainModel.AppRating.IUser> _AccountToUserConverter;
        private readonly IConverter<OSType, Bellelin.TV.DomainModel.AppRating.IPlatform> _OSTypeToPlatformConverter;
        private readonly IConverter<DeviceManagement.ISystemInformation, DomainModel.AppRating.ISystemInformation> _SystemInformationToSystemInformationConverter;
        private readonly IConverter<DeviceManagement.ISystemInformation, DomainModel.AppRating.IApp> _SystemInformationToAppConverter;

        public SendAppRatingForUser(IReadOnlyUserProvider userProvider, IReadOnlyAccountProvider accountProvider, IReadOnlySystemInformationProvider systemInformationProvider, IAppRatingService appRatingService, IConverter<IAccount, Bellelin.TV.DomainModel.AppRating.IUser> accountToUserConverter, IConverter<OSType, IPlatform> osTypeToPlatformConverter, IConverter<DeviceManagement.ISystemInformation, DomainModel.AppRating.ISystemInformation> systemInformationToSystemInformationConverter, IConverter<DeviceManagement.ISystemInformation, DomainModel.AppRating.IApp> systemInformationToAppConverter)
        {
            _UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
            _AccountProvider = accountProvider ?? throw new ArgumentNullException(nameof(accountProvider));
            _SystemInformationProvider = systemInformationProvider ?? throw new ArgumentNullException(nameof(systemInformationProvider));
            _AppRatingServce = appRatingService ?? throw new ArgumentNullException(nameof(appRatingService));

            _AccountToUserConverter = accountToUserConverter ?? throw new ArgumentNullException(nameof(accountToUserConverter));
            _OSTypeToPlatformConverter = osTypeToPlatformConverter ?? throw new ArgumentNullException(nameof(osTypeToPlatformConverter));
            _SystemInformationToSystemInformationConverter = systemInformationToSystemInformationConverter ?? throw new ArgumentNullException(nameof(systemInformationToSystemInformationConverter));
            _SystemInformationToAppConverter = systemInformationToAppConverter ?? throw new ArgumentNullException(nameof(systemInformationToAppConverter));
        }

        /// <summary>
        /// Execute does not call Validate on the model. A null model throws when it is read inside
        /// the try and so ends up in the catch. cancellationToken reaches only the Rate call, not
        /// the three loads.
        /// </summary>
        public async Task<ResponseModel> Execute(RequestModel model, CancellationToken? cancellationToken)
        {
            try
            {
                var userTask = _UserProvider.GetCurrentUser();
                var accountTask = _AccountProvider.GetActiveAccount();
                var systemInformationTask = _SystemInformationProvider.GetCurrentDeviceInformation();

                // Awaiting WhenAll rethrows the first exception among the three loads, which then
                // lands in the catch below.
                await Task.WhenAll(userTask, accountTask, systemInformationTask).ConfigureAwait(false);

                // Only the account feeds the rating user. The user from the user provider goes
                // into the response but is not sent to the service.
                var user = _AccountToUserConverter.Convert(accountTask.Result);
                // UserEmail replaces whatever email the converter set, even when it is null or
                // empty, because Validate does not check it.
                user.Email = model.UserEmail;

                // The same system information feeds two converters: one builds the app description
                // and the other the system description.
                var rating = await _AppRatingServce.Rate(user,
                                                         _SystemInformationToAppConverter.Convert(systemInformationTask.Result),
                                                         _SystemInformationToSystemInformationConverter.Convert(systemInformationTask.Result),
                                                         new Rating { Title = model.Subject, Comment = model.Message },
                                                         cancellationToken).ConfigureAwait(false);

                // Because both awaits use ConfigureAwait(false), this line may run outside the
                // caller's synchronization context.
                return new ResponseModel { User = userTask.Result, Result = new DomainModel.DomainModelResult<IUserRating>(rating) };
            }
            catch (Exception e)
            {
                // Failures come back through this return instead of leaving Execute as an
                // exception, as long as WebExceptionToResult itself does not throw.
                return e.WebExceptionToResult<ResponseModel, IUserRating>();
            }
        }

        public class ResponseModel : BaseResponseModel<DomainModel.AppRating.IUserRating>
        {
            public Bellelin.TV.DomainModel.IUser User { get; set; }
        }

        public class RequestModel : IParameters, IValidatable
        {
            public String Subject { get; set; }
            public String Message { get; set; }
            public String UserEmail { get; set; }

            public bool Validate()
            {
                // Subject and Message must both be non-empty, and UserEmail is not checked. For
                // example, Subject "Hi" with an empty Message fails.
                return !String.IsNullOrEmpty(Subject) && !String.IsNullOrEmpty(Message);
            }
        }
    }
}
