/*
 * Runs the RetrieveEPGWindowForUser use case as a parameterless command. It hands the use case the
 * user provider, channel service and EPG settings provider, and returns the use case's
 * ResponseModel unchanged.
 */
using Bellelin.Core.Providers.TaskBased;
using static Bellelin.TV.Application.UseCases.RetrieveEPGWindowForUser;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using System.Threading;
using System.Threading.Tasks;
using RetrieveEPGWindowForUser = global::Bellelin.TV.Application.UseCases.RetrieveEPGWindowForUser;

namespace Bellelin.TV.Application.Commands
{
    public class GetEPGWindowCommand : BaseCommand<ResponseModel>, IGetEPGWindowCommand
    {
        #region Constructors

        /// <summary>
        /// The dependencies are stored as given, with no null checks.
        /// </summary>
        public GetEPGWindowCommand(IValueProvider<IUser> userProvider, IChannelService channelService, IEPGSettingsProvider epgSettingsProvider) 
        {
            UserProvider = userProvider; 
            ChannelService = channelService; 
            EPGSettingsProvider = epgSettingsProvider; 
        }

        #endregion
              
        #region Properties

        protected virtual IValueProvider<IUser> UserProvider { get; }
        protected virtual IChannelService ChannelService { get; }
        protected virtual IEPGSettingsProvider EPGSettingsProvider { get; }

        #endregion

        #region Protected methods

        /// <summary>
        /// There is no input to validate, so the command can always execute.
        /// </summary>
        protected override bool CanExecute() { return true; }
        /// <summary>
        /// A fresh use case instance is built on every run, and the cancellation token is forwarded
        /// to it.
        /// </summary>
        protected override Task<ResponseModel> Execute(CancellationToken? cancellationToken = null) { return new RetrieveEPGWindowForUser(UserProvider, ChannelService, EPGSettingsProvider).Execute(cancellationToken); }

        #endregion
    }

}
