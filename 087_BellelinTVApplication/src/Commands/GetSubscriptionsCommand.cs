namespace Bellelin.TV.Application.Commands
{
	using Bellelin.Core.Providers;
	// using Bellelin.Core.Tagging; // no part declares this namespace; nothing here uses it
	using System;
	using System.Collections.Generic;
	using System.Threading;
	using System.Threading.Tasks;
	using TV.DomainModel;
	using TV.DomainModelServices;

	/// <summary>
	/// The <see cref="GetSubscriptionsCommand"/>
	/// represents the functionality to retrieve the subscriptions used by the chosen account.
	/// </summary>
	public class GetSubscriptionsCommand : BaseContextualCommand<IAccount, ICollection<ISubscription>>,
										  IGetSubscriptionsCommand
	{
		public GetSubscriptionsCommand(ISubscriptionService subscriptionService)
		{
			SubscriptionService = subscriptionService ?? throw new ArgumentNullException(nameof(subscriptionService));
		}

		protected virtual ISubscriptionService SubscriptionService { get; }

		/// <summary>
		/// Determines if the command can be executed in the current context
		/// </summary>
		/// <param name="input"> the input to check </param>
		protected override bool CanExecute(IAccount input) => (input != null);

		/// <summary>
		/// Executes the command 
		/// </summary>
		/// <param name="input"> the input </param> 
		/// <param name="cancellationToken"> the optional cancellation token </param>
		/// <returns> a task which contains the result. </returns>
		protected override async Task<ICollection<ISubscription>> Execute(IAccount input, CancellationToken? cancellationToken) =>
			(await SubscriptionService.GetSubscriptions(input, cancellationToken)
									.ConfigureAwait(false))
									.Result;
	}
}
