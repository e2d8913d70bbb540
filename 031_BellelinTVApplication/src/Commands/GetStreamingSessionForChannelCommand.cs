using Bellelin.Core;
using Bellelin.Core.Commands;
using Bellelin.TV.Application.Providers;
using Bellelin.TV.Application.UseCases;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
    /// <summary>
    /// Default implementation of the <see cref="IGetStreamingSessionForChannelCommand"/> interface.
    /// </summary>
    public class GetStreamingSessionForChannelCommand : IGetStreamingSessionForChannelCommand
    {
        /// <summary>
        /// Gets an instance of an object which implements the
        /// <see cref="IReadOnlyUserProvider"/> interface.
        /// </summary>
        protected virtual IReadOnlyUserProvider UserProvider { get; }

        /// <summary>
        /// Gets an instance of an object which implements the
        /// <see cref="IReadOnlyAccountProvider"/> interface.
        /// </summary>
        protected virtual IReadOnlyAccountProvider AccountProvider { get; }

        /// <summary>
        /// Gets an instance of an object which implements the
        /// <see cref="StreamingSessionManager"/> interface.
        /// </summary>
        protected virtual StreamingSessionManager StreamingSessionManager { get; }

        /// <summary>
        /// Initialize new instance of <see cref="GetStreamingSessionForChannelCommand"/>
        /// </summary>
        /// <param name="userProvider">The userProvider interface to access user context.</param>
        /// <param name="accountProvider">The accountProvider.</param>
        /// <param name="streamingSessionManager">The streamingSessionManager.</param>
        public GetStreamingSessionForChannelCommand(IReadOnlyUserProvider userProvider, IReadOnlyAccountProvider accountProvider, StreamingSessionManager streamingSessionManager)
        {
            // The constructor does not check for null, so a missing dependency only surfaces later
            // when Execute hands it to the use case.
            UserProvider = userProvider;
            AccountProvider = accountProvider;
            StreamingSessionManager = streamingSessionManager;
        }

        /// <summary>
        /// Determines if the command can be executed in the current state.
        /// </summary>
        /// <param name="parameter">The command parameter to test the execution.</param>
        /// <returns>True when the command can be executed, false when it can not.</returns>
        public bool CanExecute(IChannel parameter)
        {
            // This null check is the only precondition; Execute does not call it, so callers are
            // expected to check CanExecute first.
            return parameter != null;
        }

        /// <summary>
        /// Executes the command.
        /// </summary>
        /// <returns> a task with a <value cref="StartChannelStreamingSessionForUser.ResponseModel.SuccessfulResponse"/> or <value cref="StartChannelStreamingSessionForUser.ResponseModel.FailedResponse"/> </returns>
        public Task<StartChannelStreamingSessionForUser.ResponseModel> Execute(IChannel parameter)
        {
            // A new use case is built on every call, so no state is kept between executions; the
            // account provider is passed before the user provider, unlike the constructor order.
            return new StartChannelStreamingSessionForUser(AccountProvider, UserProvider, StreamingSessionManager).Execute(parameter);
        }
    }
}
