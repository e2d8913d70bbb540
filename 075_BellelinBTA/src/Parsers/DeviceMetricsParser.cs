/*
 * Copies the density, height and width children of a Metrics element into a DeviceMetrics object
 * as raw strings, with no numeric conversion. A null element yields null. An element with none of
 * these children yields an object whose three fields are left as the constructor set them.
 */
namespace Bellelin.BTA.Parsers
{
    using Model;
    using System.Xml.Linq;

    #region Input format
    /*
		<ns0:Metrics>
		  <ns0:densityDPI>240</ns0:densityDPI>
		  <ns0:HeightPixels>480</ns0:HeightPixels>
		  <ns0:WidthPixels>800</ns0:WidthPixels>
		</ns0:Metrics>
    */
    #endregion
    internal class DeviceMetricsParser : ParserBase<XElement, DeviceMetrics>
    {
        #region Protected Methods
        protected override DeviceMetrics Parse(XElement element)
        {
            DeviceMetrics output = null;

            if (element != null)
            {
                output = new DeviceMetrics();

                foreach (var elem in element.Elements())
                {

                    // LocalName drops the namespace, so <ns0:densityDPI> matches here, unlike the
                    // parsers that switch on the full name. Values stay text, so "240" is stored
                    // as the string "240", and empty text is accepted.
                    switch (elem.Name.LocalName)
                    {
                        case "densityDPI":
                            output.DensityInDPI = elem.Value;
                            break;
                        case "HeightPixels":
                            output.HeightInPixels = elem.Value;
                            break;
                        case "WidthPixels":
                            output.WidthInPixels = elem.Value;
                            break;
                        default:
                            break;
                    }
                }

                // Process Attributes
                foreach (var attr in element.Attributes())
                {
                    switch (attr.Name.ToString())
                    {
                        default:
                            break;
                    }
                }
            }
            return output;
        }
        #endregion
    }
}
