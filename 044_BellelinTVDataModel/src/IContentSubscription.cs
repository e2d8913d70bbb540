namespace Bellelin.TV.DataModel
{
    using System.Collections.Generic;

    using Bellelin.API;

    /// <summary>
    /// Defindes a content subscription package in the TV subscription system.
    /// This is a special type of subscription that allows the customer acces to any media in a particular subscription package.
    /// </summary>
    public interface IContentSubscription : ISubscription
    {
        /// <summary>
        /// Gets a list of available images for the subscription.
        /// </summary>
        ICollection<ImageSource> ImageSources { get; }
    }
}
