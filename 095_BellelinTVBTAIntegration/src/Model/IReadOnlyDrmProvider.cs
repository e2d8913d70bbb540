using System.Collections.Generic;
using System.Threading.Tasks;

namespace Bellelin.TV.BTAIntegration.Model
{
    using Bellelin.TV.DataModel;

    /// <summary>
    /// Read-only access to DRM capabilities.
    /// </summary>
    public interface IReadOnlyDrmProvider
    {
        /// <summary>
        /// Gets the supported streaming types.
        /// </summary>
        /// <returns>Collection of supported streaming types</returns>
        Task<ICollection<StreamingType>> SupportedStreamingTypes();
    }
}
