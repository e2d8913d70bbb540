/*
 * A subscription package that is identified by, and comparable with, a string and lists the items
 * it contains.
 */
using Bellelin.Core.Identification;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.Subscription.API
{
    public interface IPackage : IIdentifiable, IIdentifiable<string>, IEquatable<string>
    {
        IEnumerable<IPackageItem> Items { get; }
    }
}
