using Bellelin.Core.Identification;
using Bellelin.Core.Range;
using System.Collections.Generic;

namespace Bellelin.TV.Renting.Implementation
{
    /// <summary>
    /// Video on Demand with multiple variants.
    /// </summary>
    public interface IVOD
    {
        /// <summary>
        /// VOD variants.
        /// </summary>
        IEnumerable<IVODVariant> Variants { get; }
    }
}
