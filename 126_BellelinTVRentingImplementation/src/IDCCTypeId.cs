using System;
using Bellelin.Core.Identification;

namespace Bellelin.TV.Renting.Implementation
{
    /// <summary>
    /// Identifier of a dedicated credit type (DCC type): the numeric DccTypeId the BTA credits
    /// response gives each credit type and that a rent request names in DccTypeId.
    /// </summary>
    public interface IDCCTypeId : IIdentifiable<int>, IEquatable<IDCCTypeId>
    {
    }
}
