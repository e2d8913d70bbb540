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
    /// Default implementation of the <see cref="IStopStreamingSessionCommand"/> interface.
    /// </summary>
    public class StopStreamingSessionCommand : IStopStreamingSessionCommand
    {
        /// <summary>
        /// Gets an instance of an object which implements the
        /// <see cref="IReadOnlyUserProvider"/> interface.
        /// </summary>
        protected virtual IReadOnlyUserProvider UserProvider { get; }

        /// <summary>
        /// Gets an instance of an object which implements the
        /// <see cref="StreamingSessionManager"/> interface.
        /// </summary>
        protected virtual StreamingSessionManager StreamingSessionManager { get; }

        /// <summary>
        /// Initialize new instance of <see cref="StopStreamingSessionCommand"/>
        /// </summary>
        /// <param name="userProvider">The userProvider interface to access user context.</param>
        /// <param name="streamingSessionManager">The streamingSessionManager.</param>
        public StopStreamingSessionCommand(IReadOnlyUserProvider userProvider, StreamingSessionManager streamingSessionManager)
        {
            // No account provider is needed to stop a session; neither dependency is checked for
            // null here.
            UserProvider = userProvider;
            StreamingSessionManager = streamingSessionManager;
        }

        /// <summary>
        /// Determines if the command can be executed in the current state.
        /// </summary>
        /// <param name="parameter">The command parameter to test the execution.</param>
        /// <returns>True when the command can be executed, false when it can not.</returns>
        public bool CanExecute(IStreamingSession parameter)
        {
            // This null check is the only precondition; Execute does not call it, so callers are
            // expected to check CanExecute first.
            return parameter != null;
        }

        /// <summary>
        /// Executes the command.
        /// </summary>
        /// <returns> a task with a <value cref="StopStreamingSessionForUser.ResponseModel.SuccessfulResponse"/> or <value cref="StopStreamingSessionForUser.ResponseModel.FailedResponse"/> </returns>
        public Task<StopStreamingSessionForUser.ResponseModel> Execute(IStreamingSession parameter)
        {
            // A new use case is built on every call, so no state is kept between executions.
            return new StopStreamingSessionForUser(UserProvider, StreamingSessionManager).Execute(parameter);
        }
    }
}
