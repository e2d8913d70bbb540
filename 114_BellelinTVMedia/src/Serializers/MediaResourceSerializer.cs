/*
 * Turns a MediaResource into a MediaResource XML element holding the absolute media URL and, when
 * present, the license acquisition URL, and parses that element back. A null instance or element
 * maps to null in both directions, and the shared Instance is the only object.
 */
using System;
using System.Xml.Linq;
using Bellelin.Core.Serialization;

namespace Bellelin.TV.Media.Serializers
{
/// <summary>
/// Serializes MediaResource instances.
/// \ingroup mediadata
/// </summary>
public class MediaResourceSerializer : BaseSerializer<MediaResource, XElement>
{
    private readonly string PropertyMediaResource = "MediaResource";
    private readonly string PropertyMediaUrl = "MediaUrl";
    private readonly string PropertyLicenseAcquisitionUrl = "LicenseAcquisitionUrl";

    public static readonly MediaResourceSerializer Instance = new MediaResourceSerializer();

    private MediaResourceSerializer()
    {
    }

    protected override XElement Serialize(MediaResource instance)
    {
        if (instance == null)
            return null;

        // A null license URL adds a null child, which XElement ignores, so the element is simply
        // absent.
        return new XElement(PropertyMediaResource, new XElement(PropertyMediaUrl, instance.MediaUrl.AbsoluteUri), instance.LicenseAcquisitionUrl == null ? null : new XElement(PropertyLicenseAcquisitionUrl, instance.LicenseAcquisitionUrl.AbsoluteUri));
    }

    /// \throw ArgumentNullException
    /// \throw FormatException
    protected override MediaResource Deserialize(XElement instance)
    {
        if (instance == null)
            return null;

        if (instance.Name != PropertyMediaResource)
            throw new InvalidOperationException("Please provide an element with the correct name");

        Uri mediaUri = new Uri(instance.Element(PropertyMediaUrl).Value);
        XElement licenseAcquisitionUrlElement = instance.Element(PropertyLicenseAcquisitionUrl);
        // An absent element yields a null license URL, matching what Serialize omits; MediaUrl has
        // no such fallback.
        Uri licenseAcquisitionUri = licenseAcquisitionUrlElement == null ? null : new Uri(licenseAcquisitionUrlElement.Value);

        return new MediaResource(mediaUri, licenseAcquisitionUri);
    }
}
}
