using System;
using Bellelin.Core.Identification;

namespace Bellelin.TV.Renting.Implementation
{
    /// <summary>
    /// Identifier of a single dedicated credit: the numeric DccId of a credit in the BTA credits
    /// response.
    /// </summary>
    public interface IDCCId : IIdentifiable<int>, IEquatable<IDCCId>
    {
    }
}
