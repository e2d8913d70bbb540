using Bellelin.TV.DomainModel;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation
{
    /// <summary>
    /// Indicates that this object can be contextualized with VODMetadataVisibility.
    /// </summary>   
    internal interface IVODMetadataVisibilityContextualizable
    {
        /// <summary>
        /// Sets the context for this viewmodel.
        /// </summary>
        /// <param name="metadataVisibility">The VODMetadataVisibility to contextualize this viewmodel with.</param>
        void SetMetadataVisibility(VODMetadataVisibility metadataVisibility);
    }
}
