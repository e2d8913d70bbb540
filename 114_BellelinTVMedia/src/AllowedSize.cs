/*
 * Holds an optional width and height, where null means that dimension was not given.
 */
namespace Bellelin.TV.Media
{
/// <summary>
/// The allowed size.
/// </summary>
public class AllowedSize
{
    public AllowedSize(uint? width, uint? height)
    {
        Width = width;
        Height = height;
    }

    public uint? Width { get; }

    public uint? Height { get; }
}
}
