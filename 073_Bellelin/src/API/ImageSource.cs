/*
 * Describes an image by its address and optional pixel dimensions.
 */
namespace Bellelin.API
{
    public class ImageSource
    {
        public global::System.Uri Url { get; set; }

        public uint? Width { get; set; }

        public uint? Height { get; set; }
    }
}
