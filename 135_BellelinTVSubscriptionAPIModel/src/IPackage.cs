/*
 * Models a package as a string-identified collection of package items.
 */
using System.Collections.Generic;
using Bellelin.Core.Identification;


namespace Bellelin.TV.Subscription.API.Model
{
    public interface IPackage : IIdentifiable<string>
    {
        IEnumerable<IPackageItem> Items { get; }
    }
}
