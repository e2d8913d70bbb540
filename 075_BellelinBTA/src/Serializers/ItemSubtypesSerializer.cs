/*
 * Writes an ItemSubtypes value as an ItemSubtypes element, adding children one at a time so each
 * optional setting appears only when present. Parsing goes to the subtypes parser from
 * ParserFactory.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;
using Bellelin.BTA.Parsers;
using Bellelin.Core.Serialization;

namespace Bellelin.BTA.Serializers
{
    internal class ItemSubtypesSerializer : BaseSerializer<ItemSubtypes, XElement>
    {
        public static readonly ISerializer<ItemSubtypes, XElement> Instance = new ItemSubtypesSerializer();

        private readonly IParser<XElement, ItemSubtypes> _ItemSubtypesParser = ParserFactory.ItemSubTypesParser;

        private ItemSubtypesSerializer()
        {
        }

        protected override ItemSubtypes Deserialize(XElement serialized)
        {
            return _ItemSubtypesParser.Parse(serialized);
        }

        protected override XElement Serialize(ItemSubtypes instance)
        {
            if (instance == null)
                return null;

            var serialized = new XElement("ItemSubtypes");

            // This writes one ItemSubtype child per list entry, in list order. ItemSubtypeList
            // must not be null, since foreach over null throws NullReferenceException.
            foreach (var t in instance.ItemSubtypeList)
                serialized.Add(new XElement("ItemSubtype", t.Value));

            // Each nullable setting below is written only when it has a value, in the fixed order
            // of these checks. For example, with two subtypes, BufferSizeMin 30 and every other
            // setting null, the result is two ItemSubtype children followed by
            // <BufferSizeMin>30</BufferSizeMin>.
            if (instance.RecordHours.HasValue)
                serialized.Add(new XElement("RecordHours", instance.RecordHours));

            if (instance.DisplayAllChannels.HasValue)
                serialized.Add(new XElement("DisplayAllChannels", instance.DisplayAllChannels));

            if (instance.BufferSizeMin.HasValue)
                serialized.Add(new XElement("BufferSizeMin", instance.BufferSizeMin));

            if (instance.CallerIdHistoryLimit.HasValue)
                serialized.Add(new XElement("CalleridHistoryLimit", instance.CallerIdHistoryLimit));

            if (instance.CidDisplaySeconds.HasValue)
                serialized.Add(new XElement("CIDDisplaySeconds", instance.CidDisplaySeconds));

            if (instance.OverrideHWVersions.HasValue)
                serialized.Add(new XElement("OverrideHWVersions", instance.OverrideHWVersions));

            if (instance.ExtCuWindow.HasValue)
                serialized.Add(new XElement("ExtCuWindow", instance.ExtCuWindow));

            // A null PartnerProducts leaves the block out, while an empty one still writes
            // <PartnerProducts />. Each product becomes an EPartnerProduct with externalID and
            // Icon children.
            if (instance.PartnerProducts != null)
            {
                var pProducts = new XElement("PartnerProducts");
                foreach (var t in instance.PartnerProducts)
                {
                    var pProduct = new XElement("EPartnerProduct");
                    pProduct.Add(new XElement("externalID", t.ExternalId));
                    pProduct.Add(new XElement("Icon", t.Icon));
                    pProducts.Add(pProduct);
                }

                serialized.Add(pProducts);
            }

            return serialized;
        }
    }
}
