namespace Bellelin.API.VODCatalog
{
    /// <summary>
    ///     Describes sorting option parameter.
    ///     Example: sortOption = ReleaseDateDescending, Is default = true
    /// </summary>
    public interface IVODSortingOption
    {
        /// <summary>
        ///     Describes the VODSortingEnum value
        /// </summary>
        VODSortingOption Option { get; }

        /// <summary>
        ///     Determines if this option is the default one
        /// </summary>
        bool IsDefault { get; }
    }
}
