using Bellelin.Core;
using Bellelin.Core.Commands;
using Bellelin.TV.Application.Providers;
using Bellelin.TV.Application.UseCases;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
    using DomainModel;

    /// <summary>
    /// Default implementation of the <see cref="IGetStreamingSessionForVODTrailerCommand"/> interface.
    /// </summary>
    public class GetStreamingSessionForVODTrailerCommand : IGetStreamingSessionForVODTrailerCommand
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
        /// Initialize new instance of <see cref="GetStreamingSessionForVODTrailerCommand"/>
        /// </summary>
        /// <param name="userProvider">The userProvider interface to access user context.</param>
        /// <param name="accountProvider">The accountProvider.</param>
        /// <param name="streamingSessionManager">The streamingSessionManager.</param>
        public GetStreamingSessionForVODTrailerCommand(IReadOnlyUserProvider userProvider, IReadOnlyAccountProvider accountProvider, StreamingSessionManager streamingSessionManager)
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
        public bool CanExecute(IVOD parameter)
        {
            // This null check is the only precondition; Execute does not call it, so callers are
            // expected to check CanExecute first.
            return parameter != null;
        }

        /// <summary>
        /// Executes the command.
        /// </summary>
        /// <returns> a task with a <value cref="StartVODTrailerStreamingSessionForUser.ResponseModel.SuccessfulResponse"/> or <value cref="StartVODTrailerStreamingSessionForUser.ResponseModel.FailedResponse"/> </returns>
        public Task<StartVODTrailerStreamingSessionForUser.ResponseModel> Execute(IVOD parameter)
        {
            // Takes the same IVOD as the on-demand command but starts the trailer use case; a new
            // use case is built on every call, with the account provider passed before the user
            // provider.
            return new StartVODTrailerStreamingSessionForUser(AccountProvider, UserProvider, StreamingSessionManager).Execute(parameter);
        }
    }
}
