/*
 * Serializes a RentalItems group into a RentalItems element holding the rental type, a RentalTRC
 * child and one RentalItem child per item. It reuses the TRC and single-item serializer
 * singletons, and parsing goes through the factory parser.
 */
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;
using Bellelin.BTA.Parsers;
using Bellelin.Core.Serialization;

namespace Bellelin.BTA.Serializers
{
    internal class RentalItemsSerializer : BaseSerializer<RentalItems, XElement>
    {
        public static readonly RentalItemsSerializer Instance = new RentalItemsSerializer();

        private readonly IParser<XElement, RentalItems> _RentalItemsParser = ParserFactory.RentalItemsParser;
        private readonly ISerializer<T_TRC, XElement> _TrcSerializer = TrcSerializer.Instance;
        private readonly ISerializer<T_RentalItem, XElement> _RentalItemSerializer = RentalItemSerializer.Instance;

        private RentalItemsSerializer() { }

        protected override RentalItems Deserialize(XElement serialized)
        {
            return _RentalItemsParser.Parse(serialized);
        }

        protected override XElement Serialize(RentalItems instance)
        {
            XElement res = null;
            if (instance != null)
            {
                // A null Items list adds nothing. The Select is materialized with ToList so each
                // item is serialized once while the element is built; two items give two
                // RentalItem children after RentalTRC.
                res = new XElement("RentalItems",
                    new XElement("RentalType", instance.RentalType.Value),
                    _TrcSerializer.Serialize(instance.RentalTrc).UpdateName("RentalTRC"),
                    instance.Items == null ? null : instance.Items.Select(i => _RentalItemSerializer.Serialize(i).UpdateName("RentalItem")).ToList()
                );
            }
            return res;
        }
    }
}
