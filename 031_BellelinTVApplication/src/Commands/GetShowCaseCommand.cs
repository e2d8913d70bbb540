using Bellelin.TV.Application.UseCases;
using Bellelin.TV.DomainModel.EnumTypes;
using Bellelin.TV.DomainModelServices;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
    using Core.Commands;

    /// <summary>
    /// Default implementation of the <see cref="IGetShowCaseCommand"/> interface.
    /// </summary>
    public class GetShowCaseCommand : IGetShowCaseCommand
    {
        /// <summary>
        /// Gets an instance of an object which implements the
        /// <see cref="IReadOnlyUserProvider"/> interface.
        /// </summary>
        protected virtual IReadOnlyUserProvider UserProvider { get; }

        /// <summary>
        /// Gets an instance of an object which implements the
        /// <see cref="IShowCaseService"/> interface.
        /// </summary>
        protected virtual IShowCaseService ShowCaseService { get; }

        /// <summary>
        /// Initialize new instance of <see cref="GetShowCaseCommand"/>
        /// </summary>
        /// <param name="userProvider">The userProvider interface to access user context.</param>
        /// <param name="showCaseService">The showCase Service</param>
        public GetShowCaseCommand(IReadOnlyUserProvider userProvider, IShowCaseService showCaseService)
        {
            UserProvider = userProvider;
            ShowCaseService = showCaseService;
        }

        /// <summary>
        /// Determines if the command can be executed in the current state.
        /// </summary>
        /// <param name="parameter">The command parameter to test the execution.</param>
        /// <returns>True when the command can be executed, false when it can not.</returns>
        public bool CanExecute(ShowCaseType parameter)
        {
            // Undefined is the only rejected value; any other enum value, including an
            // out-of-range cast, passes.
            return parameter != ShowCaseType.Undefined;
        }

        /// <summary>
        /// Executes the command.
        /// </summary>
        /// <returns> a task with a <value cref="RetrieveShowCaseForUser.ResponseModel.SuccessfulResponse"/> or <value cref="RetrieveShowCaseForUser.ResponseModel.FailedResponse"/> </returns>
        public Task<RetrieveShowCaseForUser.ResponseModel> Execute(ShowCaseType parameter)
        {
            // Unlike the streaming commands, this one enforces its own precondition, so an
            // Undefined type throws synchronously instead of returning a faulted task.
            if (!CanExecute(parameter))
            {
                throw new InvalidOperationException();
            }
            return new RetrieveShowCaseForUser(UserProvider, ShowCaseService).Execute(parameter);
        }
    }
}
