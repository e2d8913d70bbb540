/*
 * Converts the X-DeviceInfo choice between model and XElement. Exactly one of XDeviceInfo or
 * XWebBasedInfo must be set, and writing delegates to that branch's serializer. Reading goes to
 * the parser from ParserFactory.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core.Serialization;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Serializers
{
    internal class XDeviceInfoSerializer : BaseSerializer<T_XDeviceInfo, XElement>
    {
        public static readonly ISerializer<T_XDeviceInfo, XElement> Instance = new XDeviceInfoSerializer();

        private readonly IParser<XElement, T_XDeviceInfo> _DeviceInfoParser = ParserFactory.XDeviceInfoParser;
        private readonly ISerializer<G_XDeviceInfoSequence, XElement> _XDeviceInfoSequenceSerializer = XDeviceInfoSequenceSerializer.Instance;
        private readonly ISerializer<G_XWebBasedInfoSequence, XElement> _XWebBasedInfoSequenceSerializer = XWebBasedInfoSequenceSerializer.Instance;

        private XDeviceInfoSerializer()
        {
        }

        protected override T_XDeviceInfo Deserialize(XElement serialized)
        {
            return _DeviceInfoParser.Parse(serialized);
        }

        protected override XElement Serialize(T_XDeviceInfo instance)
        {
            if (instance == null)
                return null;

            // isXDeviceInfo is true when XDeviceInfo is null. The check below therefore throws
            // when both parts are null or both are set, and the true branch serializes
            // XWebBasedInfo.
            var isXDeviceInfo = instance.XDeviceInfo == null;
            if (isXDeviceInfo == (instance.XWebBasedInfo == null))
                throw new System.InvalidOperationException("Either DeviceInfo or WebBasedInfo must be present, not both");

            // Either way the output element is named X-DeviceInfo, so the two variants differ only
            // in their children.
            return isXDeviceInfo ? _XWebBasedInfoSequenceSerializer.Serialize(instance.XWebBasedInfo).UpdateName("X-DeviceInfo") : _XDeviceInfoSequenceSerializer.Serialize(instance.XDeviceInfo).UpdateName("X-DeviceInfo");
        }
    }
}
