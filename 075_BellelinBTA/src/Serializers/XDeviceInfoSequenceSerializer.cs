/*
 * Converts G_XDeviceInfoSequence objects to and from XML. Reading is handed to the shared parser.
 * Writing builds a device description in a fixed child order and delegates the nested metrics to
 * DeviceMetricsSerializer. The static Instance is the only object, since the constructor is
 * private.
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
	/// \class XDeviceInfoSequenceSerializer
	///
	/// Serializer class for XDeviceInfoSequence class
	///
	////////////////////////////////////////////////////////////////////////////////
	/// 
	class XDeviceInfoSequenceSerializer : BaseSerializer<G_XDeviceInfoSequence, XElement>
	{
		private readonly IParser<XElement, G_XDeviceInfoSequence> _XDeviceInfoSequenceParser = ParserFactory.XDeviceInfoSequenceParser;
		/// <summary>
		/// The field holds the shared DeviceMetricsSerializer instance, used only when Metrics is
		/// not null.
		/// </summary>
		private readonly ISerializer<DeviceMetrics, XElement> _DeviceMetricsSerializer = DeviceMetricsSerializer.Instance;

		private XDeviceInfoSequenceSerializer() { }

		protected override G_XDeviceInfoSequence Deserialize(XElement serialized)
		{
			return _XDeviceInfoSequenceParser.Parse(serialized);
		}

		protected override XElement Serialize(G_XDeviceInfoSequence instance)
		{
			if (instance == null)
			{
				return null;
			}
			// Manufacturer and Model are always written. OS (through its Value), ModelVersion,
			// SDKVersion, Metrics, HWDeviceId and FriendlyName appear only when they are not null.
			// The metrics element is passed to UpdateName with "Metrics", and HardwareDeviceId is
			// written under the shorter name HWDeviceId.
			return new XElement("G_XDeviceInfoSequence",
				instance.OS == null ? null : new XElement("OS", instance.OS.Value),
				new XElement("Manufacturer", instance.Manufacturer),
				new XElement("Model", instance.Model),
				instance.ModelVersion == null ? null : new XElement("ModelVersion", instance.ModelVersion),
				instance.SDKVersion == null ? null : new XElement("SDKVersion", instance.SDKVersion),
				instance.Metrics == null ? null : _DeviceMetricsSerializer.Serialize(instance.Metrics).UpdateName("Metrics"),
				instance.HardwareDeviceId == null ? null : new XElement("HWDeviceId", instance.HardwareDeviceId),
				instance.FriendlyName == null ? null : new XElement("FriendlyName", instance.FriendlyName));
		}

		public static readonly ISerializer<G_XDeviceInfoSequence, XElement> Instance = new XDeviceInfoSequenceSerializer();
	}
}
