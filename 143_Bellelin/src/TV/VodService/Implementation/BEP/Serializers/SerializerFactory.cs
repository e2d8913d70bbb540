using Bellelin.Core;
using Bellelin.Core.Serialization;
using Bellelin.TV.VodService.Implementation.BEP.Model;

using XElement = System.Xml.Linq.XElement;

namespace Bellelin.TV.VodService.Implementation.BEP.Serializers
{
    /// <summary>
    /// Contains factories to create XML serializer instances.
    /// </summary>
    internal static class SerializerFactory
    {
        /// <summary>
        /// Retrieves an XML serializer for <see cref="BEPVodDownloadRequestIdentifier"/> instances.
        /// </summary>
        public static ISerializer<BEPVodDownloadRequestIdentifier, XElement> BEPVodDownloadRequestIdentifierXmlSerializer =>
            BEPVodDownloadRequestIdentifierSerializer.Instance;
    }
}
