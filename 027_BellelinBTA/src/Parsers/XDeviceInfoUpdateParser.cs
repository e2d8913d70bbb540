/*
 * Parses a device-info update element into T_XDeviceInfoUpdate. It handles the children as
 * XDeviceInfoSequenceParser does, but has no HWDeviceId case and does not return null when nothing
 * matched.
 */
using System;
using Bellelin.BTA.Model;
using System.Xml.Linq;
using System.Linq;

namespace Bellelin.BTA.Parsers
{
	public class XDeviceInfoUpdateParser : BTAParserBase, IParser<XElement, T_XDeviceInfoUpdate>
	{
		private IParser<XElement, DeviceMetrics> _DeviceMetricsParser;

		public XDeviceInfoUpdateParser(IParser<XElement, DeviceMetrics> deviceMetricsParser)
		{
			_DeviceMetricsParser = deviceMetricsParser ?? throw new ArgumentNullException("deviceMetricsParser");
		}

		public T_XDeviceInfoUpdate Parse(XElement element)
		{
			T_XDeviceInfoUpdate res = null;
			if (element != null)
			{
				// Any non-null element yields an object, even one with no recognised children, in
				// which case every field stays unset.
				res = new T_XDeviceInfoUpdate();
				
				foreach (var e in element.Elements())
				{
					// LocalName ignores the namespace, so <ns:Model> and <Model> both match.
					switch (e.Name.LocalName)
					{
						case "FriendlyName":
							res.FriendlyName = e.Value;
							break;
						case "Manufacturer":
							res.Manufacturer = e.Value;
							break;
						case "Metrics":
							res.Metrics = _DeviceMetricsParser.Parse(e);
							break;
						case "Model":
							res.Model = e.Value;
							break;
						case "ModelVersion":
							res.ModelVersion = e.Value;
							break;
						case "OS":
							res.OS = T_XDeviceOS.Values.FirstOrDefault(v => v.Name == e.Value);
							break;
						case "SDKVersion":
							res.SDKVersion = e.Value;
							break;
					}
				}
			}
			return res;
		}
	}
}
