/*
 * Converts a T_RentalItem into a T_RentalItem element listing its rental period, start and end
 * dates, hours, duration and cost, and parses such elements back through the factory parser.
 */
using System.Globalization;
using System.Xml.Linq;
using Bellelin.BTA.Model;
using Bellelin.BTA.Parsers;
using Bellelin.Core.Serialization;

namespace Bellelin.BTA.Serializers
{
    internal class RentalItemSerializer : BaseSerializer<T_RentalItem, XElement>
    {
        public static readonly RentalItemSerializer Instance = new RentalItemSerializer();

        private readonly IParser<XElement, T_RentalItem> _RentalItemParser = ParserFactory.RentalItemParser;

        private RentalItemSerializer() { }

        protected override T_RentalItem Deserialize(XElement serialized)
        {
            return _RentalItemParser.Parse(serialized);
        }

        protected override XElement Serialize(T_RentalItem instance)
        {
            XElement res = null;
            if (instance != null)
            {
                // RentalPeriod and RentalPeriodHours are written only when they have a value, and
                // the two dates are written as the number from TotalMillisecondsSince1970Jan1st.
                // RentalCost uses the invariant culture, so a cost of 3.99 is written as 3.99 even
                // under a culture that uses a comma separator.
                res = new XElement("T_RentalItem",
                    !instance.RentalPeriodInMinutes.HasValue ? null : new XElement("RentalPeriod", instance.RentalPeriodInMinutes.ToString()),
                    new XElement("RentalPeriodStartDate", instance.RentalPeriodStartDate.TotalMillisecondsSince1970Jan1st().ToString()),
                    new XElement("RentalPeriodEndDate", instance.RentalPeriodEndDate.TotalMillisecondsSince1970Jan1st().ToString()),
                    !instance.RentalPeriodHours.HasValue ? null : new XElement("RentalPeriodHours", instance.RentalPeriodHours.ToString()),
                    new XElement("RentalPeriodDuration", instance.RentalPeriodDuration.ToString()),
                    new XElement("RentalCost", instance.RentalCost.ToString(CultureInfo.InvariantCulture))
                );
            }
            return res;
        }
    }
}
