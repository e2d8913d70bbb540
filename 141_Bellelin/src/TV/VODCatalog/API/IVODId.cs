namespace Bellelin.TV.VODCatalog.API
{
    /// <summary>
    /// Identifier of a VOD (IVOD.Id, IBrowseService.GetVOD). Its content is up to the
    /// implementation; callers compare ids through IEquatable&lt;IVODId&gt; on the implementation.
    /// </summary>
    public interface IVODId
    {
    }
}
