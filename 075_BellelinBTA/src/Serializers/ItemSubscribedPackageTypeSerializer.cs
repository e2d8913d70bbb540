/*
 * Writes one subscribed package as a T_ItemSubscribedPackageType element and leaves parsing to the
 * package parser from ParserFactory. AccountInfoSerializer calls it once for each entry of
 * ItemPackageTypeList. The package's own ItemSubtypes part goes to the subtypes serializer
 * captured at construction.
 */
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;
using Bellelin.BTA.Parsers;
using Bellelin.Core.Serialization;

namespace Bellelin.BTA.Serializers
{
    internal class ItemSubscribedPackageTypeSerializer : BaseSerializer<T_ItemSubscribedPackageType, XElement>
    {
        public static readonly ISerializer<T_ItemSubscribedPackageType, XElement> Instance = new ItemSubscribedPackageTypeSerializer();

        private readonly IParser<XElement, T_ItemSubscribedPackageType> _ItemSubscribedPackageTypeParser = ParserFactory.ItemSubscribedPackageTypeParser;
        private readonly ISerializer<ItemSubtypes, XElement> _ItemSubtypesSerializer = SerializerFactory.ItemSubtypesXmlSerializer;

        private ItemSubscribedPackageTypeSerializer()
        {
        }

        protected override T_ItemSubscribedPackageType Deserialize(XElement serialized)
        {
            return _ItemSubscribedPackageTypeParser.Parse(serialized);
        }

        /// <summary>
        /// Start and end dates are written as the number that TotalMillisecondsSince1970Jan1st
        /// returns for each date.
        /// </summary>
        protected override XElement Serialize(T_ItemSubscribedPackageType instance)
        {
            // A null package gives null rather than an element.
            if (instance == null)
                return null;

            // Optional parts are dropped when null, because LINQ to XML ignores null content. A
            // non-null but empty ItemTypes still writes <ItemTypes />, and each item type becomes
            // an ItemType child holding its Value. Flags such as IsLocked are written as "true" or
            // "false".
            return new XElement("T_ItemSubscribedPackageType", new object[]
            {
                new XElement("PackageID", instance.PackageId),
                new XElement("ExternalID", instance.ExternalId),
                new XElement("PackageStartDate", instance.PackageStartDate.TotalMillisecondsSince1970Jan1st()),
                new XElement("PackageEndDate", instance.PackageEndDate.TotalMillisecondsSince1970Jan1st()),
                new XElement("isLocked", instance.IsLocked),
                new XElement("TRC_Override", instance.IsTrcOverride),
                new XElement("NotUpsellable", instance.IsNotUpsellable),
                instance.DisplayExternalCategoryId == null ? null : new XElement("DisplayExternalCategoryID", instance.DisplayExternalCategoryId),
                instance.ItemTypes == null ? null : new XElement("ItemTypes", instance.ItemTypes.Select(i => new XElement("ItemType", i.Value))),
                instance.ItemSubtypes == null ? null : _ItemSubtypesSerializer.Serialize(instance.ItemSubtypes).UpdateName("ItemSubtypes")
            });
        }
    }
}
