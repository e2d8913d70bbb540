using System;

namespace Bellelin.TV.Media
{
/// <summary>
/// An image source that is always available
/// </summary>
public class ImageResource : IImageSource
{
    public ImageResource(Uri url, uint? width, uint? height)
    {
        // Url is required; width and height may be null when the size is unknown.
        Url = url ?? throw new ArgumentNullException(nameof(url));

        Height = height;
        Width = width;
    }

    public uint? Height { get; }

    public uint? Width { get; }

    public Uri Url { get; }
}
}
