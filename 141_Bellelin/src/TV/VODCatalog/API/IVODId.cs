namespace Bellelin.TV.VODCatalog.API
{
    /// <summary>
    /// Identifies a VOD. It adds no members: an id that does not implement IEquatable&lt;IVODId&gt;
    /// equals no other id.
    /// </summary>
    public interface IVODId
    {
    }
}
