/*
 * Forwards every credit query to an ICreditService picked by a component selector, so callers hold
 * one service while the real provider is chosen per call. Each explicit interface member hands its
 * arguments to a protected virtual overload. That overload asks the selector for a component,
 * reads its Result and calls the same operation on it. Subclasses can override the selector
 * property or any overload to change how a call is routed.
 */
namespace Bellelin.TV.Renting.Implementation
{
    using Bellelin.Core.ComponentSelection.TaskBased;
    using Bellelin.Core.Identification;
    using Renting.API;
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;

    [Obsolete("2020/04/02: Will be removed in the near future.")]
    public class DispatchingCreditService : ICreditService
    {
        public DispatchingCreditService(IComponentSelector<ICreditService> componentSelector)
        {
            // A null selector is rejected here, so every later call can dereference
            // ComponentSelector without its own check.
            ComponentSelector = componentSelector ?? throw new ArgumentNullException(nameof(componentSelector));
        }

        protected virtual IComponentSelector<ICreditService> ComponentSelector { get; }

        protected virtual Task<IResult<IEnumerable<ICredit>>> GetCredits(ICustomer customer, CancellationToken cancellationToken)
        {
            // A component is selected anew on every call. If the selection or its Result is null,
            // the null-conditional chain makes this method return null instead of a Task, and no
            // exception is thrown here.
            return ComponentSelector.SelectComponent()?.Result?.GetCredits(customer, cancellationToken);
        }

        [Obsolete("2020/04/02: Use the GetCredits(ICustomer, IEnumerable{IRentItemId}, CancellationToken?) instead.")]
        protected virtual Task<IResult<IEnumerable<ICredit>>> GetCredits(ICustomer customer, IRentItem item, CancellationToken? cancellationToken)
        {
            return ComponentSelector.SelectComponent()?.Result?.GetCredits(customer, item, cancellationToken);
        }

        protected virtual Task<IResult<IDictionary<IRentItemId, IEnumerable<ICredit>>>> GetCredits(ICustomer customer, IEnumerable<IRentItemId> itemIds, CancellationToken? cancellationToken)
        {
            return ComponentSelector.SelectComponent()?.Result?.GetCredits(customer, itemIds, cancellationToken);
        }

        protected virtual Task<IResult<IEnumerable<ICredit>>> GetCredits(ICustomer customer, IIdentifiable<string> category, CancellationToken? cancellationToken)
        {
            return ComponentSelector.SelectComponent()?.Result?.GetCredits(customer, category, cancellationToken);
        }

        Task<IResult<IEnumerable<ICredit>>> ICreditService.GetCredits(ICustomer customer, CancellationToken? cancellationToken)
        {
            // Only this overload takes a non-nullable token, so a missing token becomes
            // CancellationToken.None here; the other three interface members pass the nullable
            // token through unchanged.
            return GetCredits(customer, cancellationToken ?? CancellationToken.None);
        }

        Task<IResult<IEnumerable<ICredit>>> ICreditService.GetCredits(ICustomer customer, IRentItem item, CancellationToken? cancellationToken)
        {
            return GetCredits(customer, item, cancellationToken);
        }

        Task<IResult<IDictionary<IRentItemId, IEnumerable<ICredit>>>> ICreditService.GetCredits(ICustomer customer, IEnumerable<IRentItemId> itemIds, CancellationToken? cancellationToken)
        {
            return GetCredits(customer, itemIds, cancellationToken);
        }

        Task<IResult<IEnumerable<ICredit>>> ICreditService.GetCredits(ICustomer customer, IIdentifiable<string> category, CancellationToken? cancellationToken)
        {
            return GetCredits(customer, category, cancellationToken);
        }
    }
}
