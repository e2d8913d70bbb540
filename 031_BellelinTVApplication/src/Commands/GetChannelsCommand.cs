/*
 * A thin command that always reports it can run. On each Execute it builds a new channels-for-user
 * use case from the stored user provider and channel service and returns that use case's task.
 */
using Bellelin.Core.Commands;
using Bellelin.TV.Application.UseCases;
using Bellelin.TV.DomainModelServices;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
    public class GetChannelsCommand
        : IGetChannelsCommand
    {
        protected readonly IReadOnlyUserProvider UserProvider;
        protected readonly IChannelService ChannelService;

        public GetChannelsCommand(IReadOnlyUserProvider userProvider, IChannelService channelService)
        {
            // Neither dependency is null-checked here.
            UserProvider    = userProvider;
            ChannelService  = channelService;
        }

        public bool CanExecute()
        {
            return true;
        }

        public Task<RetrieveChannelsForUser.ResponseModel> Execute()
        {
            return new RetrieveChannelsForUser(UserProvider, ChannelService).Execute();
        }
    }
}
