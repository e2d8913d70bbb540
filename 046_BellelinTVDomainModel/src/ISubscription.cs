using System;
using System.ComponentModel;
using Bellelin.Core.Identification;
using Bellelin.TV.Subscription.API.Model;
using Bellelin.TV.Subscription.API;

namespace Bellelin.TV.DomainModel
{
    /// <summary>
    /// Defines the In Flight definition for an inscription
    /// </summary>
    /// <seealso cref="IBaseDomainModel" />
    /// <seealso cref="INotifyPropertyChanged" />
    /// <seealso cref="IIdentifiable" />
    /// <seealso cref="IIdentifiable{T}" />
    /// <seealso cref="IEquatable{T}" />
    [Obsolete("2018/10/04 Use the namespace Subscription.API instead.")]
    public interface ISubscription : IBaseDomainModel, INotifyPropertyChanged, IIdentifiable, IIdentifiable<string>, IEquatable<string>, Subscription.API.Model.ISubscription, Subscription.API.Model.ISubscriptionOffer
    {
        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        string Name { get; }

        /// <summary>
        /// Gets the start.
        /// </summary>
        /// <value>
        /// The start.
        /// </value>
        DateTime Start { get; }

        /// <summary>
        /// Gets the end.
        /// </summary>
        /// <value>
        /// The end.
        /// </value>
        DateTime End { get; }
    }
}
