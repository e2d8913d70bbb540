/*
 * Describes a package identified by a string id, holding its items.
 */
using System.Collections.Generic;
using Bellelin.Core.Identification;

namespace Bellelin.TV.Subscription.API
{
    public interface IPackage : IIdentifiable<string>
    {
        IEnumerable<IPackageItem> Items { get; }
    }
}
