/*
 * Sends a user's app rating. It loads the current user, the active account and the device's system
 * information in parallel, converts them into the rating service's own types, and submits a rating
 * built from the request's subject and message. The account, not the provider's user, becomes the
 * rating's user, and its email is replaced by the one in the request. The provider's user is only
 * echoed back in the response. Any exception replaces the whole response with one built from that
 * exception.
 */
using System;
using CancellationToken = System.Threading.CancellationToken;
using System.Threading.Tasks;
using Selberio.Core;
using Bellelin.Core;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Range;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.DeviceManagement;
using D = Bellelin.TV.DomainModel.AppRating;

namespace Bellelin.TV.Application.UseCases
{
    public sealed class SendAppRatingForUser
    {
        private readonly IValueProvider<IUser> _UserProvider;
        private readonly IReadOnlyAccountProvider _AccountProvider;
        private readonly IValueProvider<ISystemInformation> _SystemInformationProvider;
        private readonly IAppRatingService _AppRatingServce;
        /// <summary>
        /// These converters map app-side account and system information into the AppRating domain
        /// types, which are imported under the alias D.
        /// </summary>
        private readonly global::Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IAccount, D.IUser> _AccountToUserConverter;
        private readonly global::Bellelin.Core.Conversion.IConverter<OSType, D.IPlatform> _OSTypeToPlatformConverter;
        private readonly global::Bellelin.Core.Conversion.IConverter<ISystemInformation, D.ISystemInformation> _SystemInformationToSystemInformationConverter;
        private readonly global::Bellelin.Core.Conversion.IConverter<ISystemInformation, D.IApp> _SystemInformationToAppConverter;

        /// <summary>
        /// Every dependency is required, and a null for any of them throws ArgumentNullException
        /// naming that parameter.
        /// </summary>
        public SendAppRatingForUser(
            IValueProvider<IUser> userProvider,
            IReadOnlyAccountProvider accountProvider,
            IValueProvider<ISystemInformation> systemInformationProvider,
            IAppRatingService appRatingService,
            global::Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IAccount, D.IUser> accountToUserConverter,
            global::Bellelin.Core.Conversion.IConverter<OSType, D.IPlatform> osTypeToPlatformConverter,
            global::Bellelin.Core.Conversion.IConverter<ISystemInformation, D.ISystemInformation> systemInformationToSystemInformationConverter,
            global::Bellelin.Core.Conversion.IConverter<ISystemInformation, D.IApp> systemInformationToAppConverter)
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

        public async Task<ResponseModel> Execute(RequestModel model, CancellationToken? cancellationToken)
        {
            ResponseModel output;
            try
            {
                var userTask = _UserProvider.GetValue(cancellationToken);
                var accountTask = _AccountProvider.GetActiveAccount();
                var systemInformationTask = _SystemInformationProvider.GetValue(cancellationToken);
                // All three lookups run together. The user and system-information providers get
                // the cancellation token, but GetActiveAccount does not. A fault in any of them
                // makes WhenAll throw, so the rating call is skipped.
                await Task.WhenAll(userTask, accountTask, systemInformationTask).ConfigureAwait(false);
                var user = _AccountToUserConverter.Convert(accountTask.Result);
                // Email is overwritten unconditionally, so a null or empty UserEmail replaces
                // whatever the converter produced. Execute does not call Validate itself.
                user.Email = model.UserEmail;
                // The same system information is converted twice: once into the app description
                // and once into the rating's system details. The request's Subject and Message
                // become the rating's Title and Comment, and the cancellation token is forwarded
                // to Rate.
                var result = await _AppRatingServce.Rate(
                    user,
                    _SystemInformationToAppConverter.Convert(systemInformationTask.Result),
                    _SystemInformationToSystemInformationConverter.Convert(systemInformationTask.Result),
                    new D.Rating { Title = model.Subject, Comment = model.Message },
                    cancellationToken).ConfigureAwait(false);
                // User comes from the user provider, not from the converted account that was sent
                // with the rating.
                output = new ResponseModel { User = userTask.Result, Result = new DomainModelResult<D.IUserRating>(result) };
            }
            catch (Exception exc)
            {
                // On failure the helper builds the entire ResponseModel, so User is not filled in.
                output = exc.WebExceptionToResult<ResponseModel, D.IUserRating>();
            }
            return output;
        }

        public class ResponseModel : BaseResponseModel<D.IUserRating>
        {
            public IUser User { get; set; }
        }

        public class RequestModel : IParameters, IValidatable
        {
            public string Subject { get; set; }

            public string Message { get; set; }

            public string UserEmail { get; set; }

            /// <summary>
            /// Both Subject and Message must be non-empty; UserEmail may be null or empty and still
            /// pass.
            /// </summary>
            public bool Validate()
            {
                return !string.IsNullOrEmpty(Subject) && !string.IsNullOrEmpty(Message);
            }
        }
    }
}
