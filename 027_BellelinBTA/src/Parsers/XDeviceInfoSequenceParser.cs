/*
 * Reads the device-identity children of an element into G_XDeviceInfoSequence. Metrics is handed
 * to the injected DeviceMetrics parser, and the OS text is mapped to a T_XDeviceOS entry by name.
 * Names are compared by LocalName, so the children match whatever XML namespace they carry. If no
 * recognised child is found, the result is null rather than an empty object.
 */
using System;
using Bellelin.BTA.Model;
using System.Linq;
using System.Xml.Linq;


namespace Bellelin.BTA.Parsers
{
    public class XDeviceInfoSequenceParser : BTAParserBase, IParser<XElement, G_XDeviceInfoSequence>
    {
        private IParser<XElement, DeviceMetrics> _DeviceMetricsParser;


        public XDeviceInfoSequenceParser(IParser<XElement, DeviceMetrics> deviceMetricsParser) {
            _DeviceMetricsParser = deviceMetricsParser ?? throw new ArgumentNullException("deviceMetricsParser");

        }

        public G_XDeviceInfoSequence Parse(XElement element)
        {
            G_XDeviceInfoSequence res = null;
            if (element != null)
            {
                // Any matching case sets this flag; at the end it decides whether anything was
                // read.
                bool hasElt = false;
                res = new G_XDeviceInfoSequence();
                foreach (var e in element.Elements())
                {
                    switch (e.Name.LocalName)
                    {
                        case "FriendlyName": hasElt = true;
                            res.FriendlyName = e.Value;
                            break;
                        // The XML name HWDeviceId maps to the HardwareDeviceId property.
                        case "HWDeviceId": hasElt = true;
                            res.HardwareDeviceId = e.Value;
                            break;
                        case "Manufacturer": hasElt = true;
                            res.Manufacturer = e.Value;
                            break;
                        case "Metrics": hasElt = true;
                            res.Metrics = _DeviceMetricsParser.Parse(e);
                            break;
                        case "Model": hasElt = true;
                            res.Model = e.Value;
                            break;
                        case "ModelVersion": hasElt = true;
                            res.ModelVersion = e.Value;
                            break;
                        case "OS": hasElt = true;
                            // OS text that matches no Name still sets hasElt, so the result is
                            // non-null even though OS holds FirstOrDefault's default.
                            res.OS = T_XDeviceOS.Values.FirstOrDefault(v => v.Name == e.Value);
                            break;
                        case "SDKVersion": hasElt = true;
                            res.SDKVersion = e.Value;
                            break;
                    }
                }
                // For example, an element that contains only UserAgentString yields null here.
                if (!hasElt)
                {
                    res = null;
                }
            }
            return res;
        }
    }

}
