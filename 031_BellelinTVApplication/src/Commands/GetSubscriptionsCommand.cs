using Bellelin.Core.Commands;
using Bellelin.TV.Commands.Subscription;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;


namespace Bellelin.TV.Application.Commands
{
    /// <summary>
    /// Default implementation of the <see cref="IGetSubscriptionsCommand"/> interface.
    /// </summary>
    public class GetSubscriptionsCommand : IGetSubscriptionsCommand
    {
        /// <summary>
        /// Gets an instance of a <see cref="ISubscriptionService"/> object 
        /// used for getting the subscriptions.
        /// </summary>
        protected virtual ISubscriptionService SubscriptionService { get; }

        /// <summary>
        /// Initialize new instance of <see cref="GetSubscriptionsCommand"/>
        /// </summary>
        public GetSubscriptionsCommand(ISubscriptionService subscriptionService)
        {
            // Null is rejected here, so Execute can call the service without checking it.
            SubscriptionService = subscriptionService ?? throw new ArgumentNullException(nameof(subscriptionService));
        }

        /// <summary>
        /// Determines if the command can be executed in the current state.
        /// </summary>
        /// <param name="input">The command parameter to test the execution.</param>
        /// <returns>True when the command can be executed, false when it can not.</returns>
        public bool CanExecute(IAccount input)
        {
            return input != null;
        }

        /// <summary>
        /// Executes the command.
        /// </summary>
        /// <returns> a task with a <see cref="Bellelin.TV.DomainModel.ISubscription"/> </returns>
        public async Task<ICollection<ISubscription>> Execute(IAccount input)
        {
            // Because the method is async, this exception is stored in the returned task rather
            // than thrown to the caller directly.
            if(!CanExecute(input))
            {
                throw new InvalidOperationException();
            }
            // Unwraps the service response and returns only its Result collection; whether that
            // can be null depends on the service.
            return (await SubscriptionService.GetSubscriptions(input).ConfigureAwait(false)).Result;
        }
    }
}
