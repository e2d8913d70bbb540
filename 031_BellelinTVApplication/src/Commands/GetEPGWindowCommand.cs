/*
 * Fetches the EPG window for the user. Every Execute builds a new window use case from the user
 * provider, channel service and EPG settings provider stored at construction, and returns that use
 * case's task.
 */
using Bellelin.Core.Commands;
using Bellelin.TV.Application.UseCases;
using Bellelin.TV.DomainModelServices;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
    public class GetEPGWindowCommand
        : IGetEPGWindowCommand
    {
        protected readonly IReadOnlyUserProvider UserProvider;
        protected readonly IChannelService ChannelService;
        protected readonly IEPGSettingsProvider EPGSettingsProvider;

        /// <summary>
        /// Init with the services
        /// </summary>
        public GetEPGWindowCommand(IReadOnlyUserProvider userProvider, IChannelService channelService, IEPGSettingsProvider epgSettingsProvider)
        {
            // The three services are stored without null checks and passed unchanged to each new
            // use case.
            UserProvider = userProvider;
            ChannelService = channelService;
            EPGSettingsProvider = epgSettingsProvider;
        }

        /// <summary>
        /// Check if you can execute
        /// </summary>
        public bool CanExecute()
        {
            // No precondition applies, because the command takes no input.
            return true;
        }

        /// <summary>
        /// Execute the command
        /// </summary>
        public Task<RetrieveEPGWindowForUser.ResponseModel> Execute()
        {
            return new RetrieveEPGWindowForUser(UserProvider, ChannelService, EPGSettingsProvider).Execute();
        }
    }
}
