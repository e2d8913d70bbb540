/*
 * Maps an ImageResource to an ImageResource XML element with a required Url child and optional
 * Height and Width children, and back again. Children are looked up by name when reading, so their
 * order does not matter, and a dimension with no element stays null.
 */
using System;
using System.Xml.Linq;
using Bellelin.Core.Serialization;

namespace Bellelin.TV.Media.Serializers
{
/// <summary>
/// Serializes an ImageResource
/// </summary>
public class ImageResourceSerializer : BaseSerializer<ImageResource, XElement>
{
    private readonly string PropertyImageResource = "ImageResource";
    private readonly string PropertyUrl = "Url";
    private readonly string PropertyHeight = "Height";
    private readonly string PropertyWidth = "Width";

    public static readonly ImageResourceSerializer Instance = new ImageResourceSerializer();

    private ImageResourceSerializer()
    {
    }

    protected override XElement Serialize(ImageResource instance)
    {
        if (instance == null)
            return null;

        // AbsoluteUri is written so the Uri constructor can rebuild it. For example, width 640
        // with no height yields an ImageResource element holding Url and Width 640 only.
        return new XElement(PropertyImageResource, new XElement(PropertyUrl, instance.Url.AbsoluteUri), instance.Height.HasValue ? new XElement(PropertyHeight, instance.Height.Value.ToString()) : null, instance.Width.HasValue ? new XElement(PropertyWidth, instance.Width.Value.ToString()) : null);
    }

    /// \throw ArgumentNullException
    /// \throw FormatException
    /// \throw OverflowException
    protected override ImageResource Deserialize(XElement instance)
    {
        if (instance == null)
            return null;

        if (instance.Name != PropertyImageResource)
            throw new InvalidOperationException("Please provide an element with the correct name");

        // The Url child is mandatory: without it Element returns null and reading Value throws,
        // and a relative string makes the Uri constructor throw UriFormatException.
        Uri url = new Uri(instance.Element(PropertyUrl).Value);

        XElement hElement = instance.Element(PropertyHeight);
        uint? height = hElement != null ? Convert.ToUInt32(hElement.Value) : (uint?) null;

        XElement wElement = instance.Element(PropertyWidth);
        uint? width = wElement != null ? Convert.ToUInt32(wElement.Value) : (uint?) null;

        return new ImageResource(url, width, height);
    }
}
}
