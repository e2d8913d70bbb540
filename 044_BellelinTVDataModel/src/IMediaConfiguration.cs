namespace Bellelin.TV.DataModel
{
    using Bellelin.TV;
    
    /// <summary>
    /// The streamable flags are nullable, so null means unknown rather than false.
    /// </summary>
    public interface IMediaConfiguration : IConfiguration
    {
        string SubtitleLanguage { get; }

        string AudioLanguage { get; }

        string StreamQuality { get; }
        
        /// <summary>
        /// Null here is distinct from false and must not be treated as not streamable.
        /// </summary>
        bool? IsStreamableOnOTT { get; }
        
        bool? IsStreamableOnTV { get; }
        
        /// <summary>
        /// (NL: 5740720c9d8e710005c0b742) can be provided when calling /resources and the result will indicate if 
        /// this resource is what it says it is. Resources can be modified, left old (not modified),
        /// change subtype, change type (in nl, first tried editor). Small icons, image content can be provided to it
        /// and can be updated any time (just overwrite) then stream.
        /// </summary>
        string ResourceId { get; }
    }
}
