/*
 * Completion data for a VOD list lookup, which carries a collection of IVODDataModel items
 * alongside the common request-completed arguments.
 */
namespace Bellelin.TV.Services.VODSubscriptionService
{
    using System.Collections.Generic;
    using DataModel;

    public interface IGetVODsResult : IRequestCompletedEventArgs
    {
        ICollection<IVODDataModel> VODs { get; }
    }
}
