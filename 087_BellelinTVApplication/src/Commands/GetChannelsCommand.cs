/*
 * Exposes the retrieve-channels-for-user use case as a command. Each execution constructs a fresh
 * use case from the stored user provider and channel service and returns its task directly, so
 * results are not cached between calls.
 */
using System.Threading;
using System.Threading.Tasks;
using JetBrains.Annotations;
using Bellelin.Core.Providers.TaskBased;
using static Bellelin.TV.Application.UseCases.RetrieveChannelsForUser;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using ResponseModel = Bellelin.TV.Application.UseCases.RetrieveChannelsForUser.ResponseModel;
using UseCase = Bellelin.TV.Application.UseCases.RetrieveChannelsForUser;

namespace Bellelin.TV.Application.Commands
{
    /// <inheritdoc cref="IGetChannelsCommand"/>
    public class GetChannelsCommand : BaseCommand<ResponseModel>, IGetChannelsCommand
    {
        #region Constructors
        public GetChannelsCommand([NotNull] IValueProvider<IUser> userProvider, [NotNull] IChannelService channelService)
        {
            // The NotNull attributes are JetBrains static-analysis hints only. Nothing here
            // rejects null at runtime, so a null dependency reaches the use case unchanged.
            UserProvider = userProvider;
            ChannelService = channelService;
        }
        #endregion

        #region Properties
        protected virtual IValueProvider<IUser> UserProvider { get; }
        protected virtual IChannelService ChannelService { get; }
        #endregion

        #region BaseCommand Overrides
        /// <inheritdoc />
        protected override bool CanExecute()
        {
            // Execution is never refused; any failure comes from the use case itself.
            return true;
        }

        /// <inheritdoc />
        protected override Task<ResponseModel> Execute(CancellationToken? cancellationToken)
        {
            UseCase useCase = new UseCase(UserProvider, ChannelService);
            return useCase.Execute(CancellationToken.None);
        }
        #endregion
    }
}
