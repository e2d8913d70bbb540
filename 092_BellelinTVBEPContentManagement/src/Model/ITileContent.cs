namespace Bellelin.TV.BEPContentManagement.Model
{
    /// <summary>
    /// The content a tile displays (named, label and background, or a media asset); the kinds
    /// share no member, callers test for the concrete content type.
    /// </summary>
    public interface ITileContent
    {
    }
}
