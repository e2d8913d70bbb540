using Bellelin.AuthenticationManagement.TaskBased;
using Bellelin.Core.Commands;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.Application.Providers;
using Bellelin.TV.Application.UseCases;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
    /// <summary>
    /// Default implementation of the <see cref="ILogOffUserCommand"/> interface.
    /// </summary>
    public class LogOffUserCommand : ILogOffUserCommand
    {
        private readonly IAuthenticationManager _AuthenticationManager;
        private readonly IAccountStorage _CurrentAccountStorage;
        private readonly ICookieStore _CookieStore;

        /// <summary>
        /// Creates a new instance of the <see cref="LogOffUserCommand"/>
        /// class based on 
        /// the specified <paramref name="authenticationManager"/>and <paramref name="currentAccountStorage"/> dependency.
        /// </summary>
        /// <param name="authenticationManager">The dependency to inject.</param>
        /// <param name="currentAccountStorage">The dependency to inject.</param>
        /// <param name="cookieStore">The dependency to inject.</param>
        public LogOffUserCommand(IAuthenticationManager authenticationManager, IAccountStorage currentAccountStorage,
            ICookieStore cookieStore)
        {
            _AuthenticationManager = authenticationManager;
            _CurrentAccountStorage = currentAccountStorage;
            _CookieStore = cookieStore;
        }

        /// <summary>
        /// Determines if the command can be executed in the current state.
        /// </summary>
        /// <returns>True when the command can be executed, false when it can not.</returns>
        public bool CanExecute()
        {
            // Log off is always allowed, so the guard in Execute never throws as written.
            return true;
        }

        /// <summary>
        /// Executes the command.
        /// </summary>
		public Task<Bellelin.TV.Application.UseCases.LogOffUser.ResponseModel> Execute()
        {
            if (!CanExecute())
            {
                throw new InvalidOperationException();
            }
            // A new use case is built on every call with the three stored dependencies, none of
            // which were checked for null.
            return new Bellelin.TV.Application.UseCases.LogOffUser(_AuthenticationManager, _CurrentAccountStorage, _CookieStore).Execute();
        }
    }
}
