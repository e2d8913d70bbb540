/*
 * Read-only contract for a named subscription with a string identity and start and end times.
 */
using System;
using Bellelin.Core.Identification;

namespace Bellelin.TV.DataModel
{
    public interface ISubscription : IBaseDataModel, IIdentifiable<string>
    {
        string Name { get; }
        DateTime Start { get; }
        DateTime End { get; }
    }
}
