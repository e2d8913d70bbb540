/*
 * Copies the densityDPI, HeightPixels and WidthPixels child texts of a device-metrics element into
 * DeviceMetrics as strings, without parsing them as numbers. A null element gives null.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class DeviceMetricsParser : BTAParserBase, IParser<XElement, DeviceMetrics>
    {
        public DeviceMetrics Parse(XElement element)
        {
            DeviceMetrics deviceMetrics = null;
            if (element != null)
            {
                deviceMetrics = new DeviceMetrics();
                foreach (XElement current in element.Elements())
                {
                    // LocalName ignores any XML namespace, so these children match even when
                    // namespaced, unlike the parsers that switch on Name.ToString().
                    switch (current.Name.LocalName)
                    {
                        case "densityDPI":
                            deviceMetrics.DensityInDPI = current.Value;
                            break;
                        case "HeightPixels":
                            deviceMetrics.HeightInPixels = current.Value;
                            break;
                        case "WidthPixels":
                            deviceMetrics.WidthInPixels = current.Value;
                            break;
                    }
                }
            }
            return deviceMetrics;
        }
    }
}
