/*
 * Exposes the football-channels-for-user use case as a command. Each execution builds a new use
 * case from the stored user provider and channel service and returns its task, passing the
 * caller's cancellation token through.
 */
using System.Threading;
using System.Threading.Tasks;
using JetBrains.Annotations;
using Bellelin.Core.Providers.TaskBased;
using static Bellelin.TV.Application.UseCases.RetrieveFootballChannelsForUser;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using ResponseModel = Bellelin.TV.Application.UseCases.RetrieveFootballChannelsForUser.ResponseModel;
using UseCase = Bellelin.TV.Application.UseCases.RetrieveFootballChannelsForUser;

namespace Bellelin.TV.Application.Commands
{
    /// <inheritdoc cref="IGetFootballChannelsCommand"/>
    public class GetFootballChannelsCommand : BaseCommand<ResponseModel>, IGetFootballChannelsCommand
    {
        #region Constructors
        public GetFootballChannelsCommand([NotNull] IValueProvider<IUser> userProvider, [NotNull] IChannelService channelService)
        {
            // NotNull here is only a JetBrains analysis hint. A null dependency is stored as is
            // and only fails once the use case uses it.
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
            // Always executable; the command itself holds no state that could block it.
            return true;
        }

        /// <inheritdoc />
        protected override Task<ResponseModel> Execute(CancellationToken? cancellationToken)
        {
            UseCase useCase = new UseCase(UserProvider, ChannelService);
            return useCase.Execute(cancellationToken);
        }
        #endregion
    }
}
