/*
 * Converts a T_TOP_MediaAsset to and from XML. Deserializing delegates to the parser from
 * ParserFactory. Serializing builds a T_TOP_MediaAsset element with the media type profile renamed
 * to MTP and optional PreviewAsset and PosterAsset children. The private constructor leaves the
 * shared Instance as the only object.
 */
using Bellelin.BTA.Model;
using Bellelin.BTA.Parsers;
using Bellelin.Core.Serialization;
using System.Xml.Linq;

namespace Bellelin.BTA.Serializers
{
    internal class TopMediaAssetSerializer : BaseSerializer<T_TOP_MediaAsset, XElement>
    {
        public static readonly TopMediaAssetSerializer Instance = new TopMediaAssetSerializer();

        private readonly IParser<XElement, T_TOP_MediaAsset> _TopMediaAssetSerializer = ParserFactory.TopMediaAssetParser;
        private readonly ISerializer<T_TOP_MediaTypeProfile, XElement> _TopMediaTypeProfileSerializer = TopMediaTypeProfileSerializer.Instance;

        private TopMediaAssetSerializer() { }

        protected override T_TOP_MediaAsset Deserialize(XElement serialized) => _TopMediaAssetSerializer.Parse(serialized);

        protected override XElement Serialize(T_TOP_MediaAsset instance)
        {
            XElement element = null;

            if (instance != null)
            {
                // XElement skips null content, so a missing preview or poster produces no child
                // rather than an empty one. If the profile serializer returns null, UpdateName
                // passes it through and it is skipped the same way.
                element = new XElement("T_TOP_MediaAsset",
                    _TopMediaTypeProfileSerializer.Serialize(instance.MTP).UpdateName("MTP"),
                    instance.PreviewAsset == null ? null : new XElement("PreviewAsset", instance.PreviewAsset), // element specific to a mediaAsset
                    instance.PosterAsset == null ? null : new XElement("PosterAsset", instance.PosterAsset));  // element specific to a mediaAsset
            }

            return element;
        }
    }
}
