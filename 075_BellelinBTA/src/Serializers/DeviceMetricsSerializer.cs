/*
 * Converts DeviceMetrics to and from XML. Parsing goes to the shared parser, and writing emits a
 * Metrics element with three dimension children. XDeviceInfoSequenceSerializer uses the static
 * Instance to write the Metrics part of a device description.
 */
namespace Bellelin.BTA.Serializers
{
	using Bellelin.BTA.Model;
	using Bellelin.BTA.Parsers;
	using Bellelin.Core.Serialization;

	using System.Xml.Linq;

	#region using

	#endregion

	////////////////////////////////////////////////////////////////////////////////
	///
	/// \class DeviceMetricsSerializer
	///
	/// Serializer class for DeviceMetrics class
	///
	////////////////////////////////////////////////////////////////////////////////
	/// 
	class DeviceMetricsSerializer : BaseSerializer<DeviceMetrics, XElement>
	{
		private readonly IParser<XElement, DeviceMetrics> _DeviceMetricsParser = ParserFactory.DeviceMetricsParser;

		private DeviceMetricsSerializer() { }

		protected override DeviceMetrics Deserialize(XElement serialized)
		{
			return _DeviceMetricsParser.Parse(serialized);
		}

		protected override XElement Serialize(DeviceMetrics instance)
		{
			if (instance == null)
			{
				return null;
			}
			// The XML names differ from the property names: HeightInPixels becomes HeightPixels,
			// WidthInPixels becomes WidthPixels, and DensityInDPI becomes the lower-case
			// densityDPI. Renaming a property does not change the XML.
			return new XElement("Metrics",
				new XElement("HeightPixels", instance.HeightInPixels),
				new XElement("WidthPixels", instance.WidthInPixels),
				new XElement("densityDPI", instance.DensityInDPI)
				);
		}

		public static readonly ISerializer<DeviceMetrics, XElement> Instance = new DeviceMetricsSerializer();
	}
}
