/*
 * Returns the user's football channels by creating a new use case from the stored user provider
 * and channel service on each Execute. The command takes no input, so CanExecute is always true.
 */
using Bellelin.Core.Commands;
using Bellelin.TV.Application.UseCases;
using Bellelin.TV.DomainModelServices;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
    public class GetFootballChannelsCommand
        : IGetFootballChannelsCommand
    {
        protected readonly IReadOnlyUserProvider UserProvider;
        protected readonly IChannelService ChannelService;

        public GetFootballChannelsCommand(IReadOnlyUserProvider userProvider, IChannelService channelService)
        {
            // Dependencies are stored as given, null included.
            UserProvider = userProvider;
            ChannelService = channelService;
        }

        public bool CanExecute()
        {
            return true;
        }

        public Task<RetrieveFootballChannelsForUser.ResponseModel> Execute()
        {
            return new RetrieveFootballChannelsForUser(UserProvider, ChannelService).Execute();
        }
    }
}
