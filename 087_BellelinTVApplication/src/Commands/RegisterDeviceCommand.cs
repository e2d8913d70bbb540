/*
 * Contextual command whose input is a string. Execution hands that string, together with the
 * stored user provider and device service, to a newly built RegisterCurrentDeviceForUser use case
 * and returns its task of ResponseModel.
 */
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.Providers.TaskBased;
using static Bellelin.TV.Application.UseCases.RegisterCurrentDeviceForUser;
using Bellelin.TV.DomainModel;

using Bellelin.TV.DomainModelServices;
using RegisterCurrentDeviceForUser = global::Bellelin.TV.Application.UseCases.RegisterCurrentDeviceForUser;

namespace Bellelin.TV.Application.Commands {

    public class RegisterDeviceCommand : BaseContextualCommand<string, ResponseModel>, IRegisterDeviceCommand {

        public RegisterDeviceCommand(
            IDeviceService deviceService,
            IValueProvider< IUser > userProvider
            ) {

            this.DeviceService = deviceService;
            this.UserProvider = userProvider;
        }

        protected IValueProvider< IUser > UserProvider { get; }
        protected IDeviceService DeviceService { get; }

        #region base
        /// <summary>
        /// Null, empty and whitespace-only strings are refused, so "  " gives false while "tv1"
        /// gives true.
        /// </summary>
        protected override bool CanExecute( string parameter ) => string.IsNullOrWhiteSpace( parameter ) == false;

        /// <summary>
        /// A new use case is built for each call, and the string and the cancellation token go
        /// through to it unchanged.
        /// </summary>
        protected override Task<ResponseModel> Execute( string parameter, CancellationToken? cancellationToken ) {
            return new RegisterCurrentDeviceForUser( UserProvider, DeviceService ).Execute( parameter, cancellationToken );
        }

        #endregion  base
    }
}
