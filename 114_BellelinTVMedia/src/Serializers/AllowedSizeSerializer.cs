/*
 * Converts AllowedSize to and from an AllowedSize XML element whose Width and Height children are
 * each written only when the value exists, so a null dimension round-trips as null. A single
 * shared object is exposed through Instance.
 */
using System;
using Bellelin.Core.Serialization;
using System.Xml.Linq;

namespace Bellelin.TV.Media.Serializers
{
/// <summary>
/// Serializes AllowedSize instances
/// </summary>
public class AllowedSizeSerializer : BaseSerializer<AllowedSize, XElement>
{
    private readonly string PropertyRoot = "AllowedSize";
    private readonly string PropertyWidth = "Width";
    private readonly string PropertyHeight = "Height";

    public static readonly AllowedSizeSerializer Instance = new AllowedSizeSerializer();

    private AllowedSizeSerializer()
    {
    }

    /// \throw ArgumentNullException
    /// \throw FormatException
    /// \throw OverflowException
    protected override AllowedSize Deserialize(XElement serialized)
    {
        if (serialized == null)
            return null;

        // The string converts implicitly to an XName with no namespace, so an element with the
        // same local name in a namespace is rejected.
        if (serialized.Name != PropertyRoot)
            throw new InvalidOperationException($"Please provide an element with the correct name ('{PropertyRoot}').");

        XElement eWidth = serialized.Element(PropertyWidth);
        XElement eHeight = serialized.Element(PropertyHeight);

        // Convert.ToUInt32 throws FormatException on text such as "abc" and OverflowException on
        // "-1" or on values above 4294967295.
        return new AllowedSize(eWidth != null ? Convert.ToUInt32(eWidth.Value) : (uint?) null, eHeight != null ? Convert.ToUInt32(eHeight.Value) : (uint?) null);
    }

    protected override XElement Serialize(AllowedSize instance)
    {
        if (instance == null)
            return null;

        return new XElement(PropertyRoot, instance.Width.HasValue ? new XElement(PropertyWidth, instance.Width.Value.ToString()) : null, instance.Height.HasValue ? new XElement(PropertyHeight, instance.Height.Value.ToString()) : null);
    }
}
}
