using Bellelin.TV.DomainModel;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation
{
    /// <summary>
    /// Indicates that this object can be contextualized with ProgramMetadataVisibility.
    /// </summary>   
    internal interface IProgramMetadataVisibilityContextualizable
    {
        /// <summary>
        /// Sets the context for this viewmodel.
        /// </summary>
        /// <param name="metadataVisibility">The ProgramMetadataVisibility to contextualize this viewmodel with.</param>
        void SetMetadataVisibility(ProgramMetadataVisibility metadataVisibility);
    }
}
