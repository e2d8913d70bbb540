namespace Bellelin.TV.Application.Commands
{
    using global::Bellelin.Core.Providers;
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using TV.DomainModel;
    using TV.DomainModelServices;
    using ISubscription = global::Bellelin.TV.DomainModel.ISubscription;

    /// <summary>
    /// What <see cref="GetSubscriptionsCommand"/> offers its callers (they resolve it by this interface).
    /// </summary>
    public interface IGetSubscriptionsCommand : global::Bellelin.Core.Commands.ICommand<IAccount, Task<ICollection<ISubscription>>>
    {
    }
}
