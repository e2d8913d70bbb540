namespace Bellelin.TV.Media
{
    /// <summary>
    /// An image source handed to the imaging selection (ISelectionCapability) and carried by the content pages
    /// and downloads. It declares no members: only an ImageResource has a known URL and size, so the callers
    /// (SelectionCapability, 143, 146) cast each source to ImageResource and skip any other kind.
    /// </summary>
    public interface IImageSource
    {
    }
}
