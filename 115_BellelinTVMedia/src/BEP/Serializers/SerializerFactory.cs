/*
 * Exposes the single shared BEPAllowedSize XML serializer, whose class is internal, through the
 * public interface.
 */
using System.Xml.Linq;
using Bellelin.Core.Serialization;
using Bellelin.TV.Media.ImagingService.BEP;

namespace Bellelin.TV.Media.BEP.Serializers
{
    public static class SerializerFactory
    {
        public static ISerializer<BEPAllowedSize, XElement> BEPAllowedSizeXmlSerializer => BEPAllowedSizeSerializer.Instance;
    }
}
