namespace Bellelin.TV.DrabeTec.ViewModels.Implementation
{
    /// <summary>
    /// Indicates that this API object has a local identifier.
    /// </summary>
    internal interface ILocalIdentifiable<out TIdentity>
    {
        /// <summary>
        /// Local identifier associated with this object.
        /// </summary>
        TIdentity Id { get; }
    }
}
