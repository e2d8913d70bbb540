/*
 * Serializes a media asset list as a T_TOP_MediaAssetsList element with one MediaAsset child per
 * item. Each child is produced by the shared TopMediaAssetSerializer and then renamed.
 * Deserializing delegates to the factory's list parser, and only the static Instance exists.
 */
using Bellelin.BTA.Model;
using Bellelin.BTA.Parsers;
using Bellelin.Core.Serialization;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Serializers
{
    internal class TopMediaAssetsListSerializer : BaseSerializer<T_TOP_MediaAssetsList, XElement>
    {
        public static readonly TopMediaAssetsListSerializer Instance = new TopMediaAssetsListSerializer();

        private readonly IParser<XElement, T_TOP_MediaAssetsList> _TopMediaAssetsListParser = ParserFactory.TopMediaAssetsListParser;
        private readonly ISerializer<T_TOP_MediaAsset, XElement> _TopMediaAssetSerializer = TopMediaAssetSerializer.Instance;

        private TopMediaAssetsListSerializer() { }

        protected override T_TOP_MediaAssetsList Deserialize(XElement serialized) => _TopMediaAssetsListParser.Parse(serialized);

        protected override XElement Serialize(T_TOP_MediaAssetsList instance)
        {
            XElement element = null;

            if (instance != null)
            {
                element = new XElement("T_TOP_MediaAssetsList",
                    instance.Select(i => _TopMediaAssetSerializer.Serialize(i).UpdateName("MediaAsset")).ToList());
            }

            return element;
        }
    }
}
