/*
 * Converts T_RegisteredDevice2 objects to and from XML. Parsing is delegated to the shared parser.
 * Writing builds the device element field by field, and hands the nested device description to
 * XDeviceInfoSerializer. The static Instance is the only object, since the constructor is private.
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
	/// \class RegisteredDevice2Serializer
	///
	/// Serializer class for RegisteredDevice2 class
	///
	////////////////////////////////////////////////////////////////////////////////
	/// 
	class RegisteredDevice2Serializer : BaseSerializer<T_RegisteredDevice2, XElement>
	{
		private readonly IParser<XElement, T_RegisteredDevice2> _RegisteredDevice2Parser = ParserFactory.RegisteredDevice2Parser;
		/// <summary>
		/// The field holds the shared XDeviceInfoSerializer instance, used only when the device has
		/// an XDeviceInfo.
		/// </summary>
		private readonly ISerializer<T_XDeviceInfo, XElement> _DeviceInfoSerializer = XDeviceInfoSerializer.Instance;

		private RegisteredDevice2Serializer() { }

		protected override T_RegisteredDevice2 Deserialize(XElement serialized)
		{
			return _RegisteredDevice2Parser.Parse(serialized);
		}

		protected override XElement Serialize(T_RegisteredDevice2 instance)
		{
			if (instance == null)
			{
				return null;
			}
			// DeviceID, DeviceType, DeviceMDP, DeviceName, SWVersion and BEPDeviceTypeExternalID
			// are always written. MAC, X-DeviceInfo and ESN are added only when their properties
			// are not null, because XElement skips null items. BEPExternalId and
			// ElectronicSerialNumber are written under the shorter names BEPDeviceTypeExternalID
			// and ESN, and the nested element is passed to UpdateName with "X-DeviceInfo".
			return new XElement("T_RegisteredDevice2",
				new XElement("DeviceID", instance.DeviceId),
				new XElement("DeviceType", instance.DeviceType.Value),
				new XElement("DeviceMDP", instance.DeviceMDP.Value),
				new XElement("DeviceName", instance.DeviceName),
				instance.MAC == null ? null : new XElement("MAC", instance.MAC),
				new XElement("SWVersion", instance.SWVersion),
				new XElement("BEPDeviceTypeExternalID", instance.BEPExternalId),
				instance.XDeviceInfo == null ? null : _DeviceInfoSerializer.Serialize(instance.XDeviceInfo).UpdateName("X-DeviceInfo"),
				instance.ElectronicSerialNumber == null ? null : new XElement("ESN", instance.ElectronicSerialNumber));
		}

		public static readonly ISerializer<T_RegisteredDevice2, XElement> Instance = new RegisteredDevice2Serializer();
	}
}
