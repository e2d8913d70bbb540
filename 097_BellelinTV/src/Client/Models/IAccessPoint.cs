/*
 * An access point as a domain model with a type, its swim lanes and genres; its display name and
 * poster address are fetched asynchronously instead of held as properties.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Client.Models
{
    public interface IAccessPoint : IBaseDomainModel
    {
        AccessPointType Type { get; }

        IList<ISwimLane> SwimLanes { get; }

        IList<string> Genres { get; }

        Task<string> GetDisplayName();
        Task<Uri> GetPosterUri();
    }
}
