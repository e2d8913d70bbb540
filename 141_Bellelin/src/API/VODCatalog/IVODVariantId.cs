namespace Bellelin.API.VODCatalog
{
    /// <summary>
    /// Identifies a vod variant or a group of vod variants. It adds no members: implementations
    /// decide their own equality.
    /// </summary>
    public interface IVODVariantId
    {
    }
}
