/*
 * Parses an account information response into three properties. The public constructor wires
 * factory parsers through the protected one, which rejects null parsers and keeps them readonly.
 * Parse lets the base class read the shared content, then gives the root's AccountInfo child to a
 * plain parser. For registered devices and device resources, it gives the whole root plus an
 * element name to two string-filtering parsers.
 */
using System;
using Bellelin.BTA.Parsers;
using System.Xml.Linq;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
	/// <summary>Parsing of the XML tags for GetAccountInfo is provided.</summary>
	public class BTAResponseGetAccountInfo : BaseBTAResponse
	{
		/// <summary>
		/// Each constant serves both as the XML name read in Parse and as the DataMember name of
		/// its property.
		/// </summary>
		public const string PropertyAccountInfo = "AccountInfo";

		public const string PropertyRegisteredDevices = "RegisteredDevices";

		public const string PropertyDeviceResources = "DeviceResources";

		private readonly IParser<XElement, T_AccountInfo> _AccountInfoParser;

		private readonly IStringFilteringParser<XElement, T_RegisteredDeviceList> _RegisteredDevicesParser;

		private readonly IStringFilteringParser<XElement, T_DeviceResources> _DeviceResourcesParser;

		/// <summary>
		/// The explicit cast throws InvalidCastException at construction if the factory's
		/// geo-locate parser does not implement IStringFilteringParser.
		/// </summary>
		public BTAResponseGetAccountInfo()
			: this((IStringFilteringParser<XElement, T_GeoLocate>)ParserFactory.GeoLocateParser, ParserFactory.AccountInfoParser, ParserFactory.RegisteredDevicesParser, ParserFactory.DeviceResourcesParser)
		{
		}

		/// <summary>
		/// The three null checks run in parameter order, so with several nulls the exception names
		/// the first one.
		/// </summary>
		protected BTAResponseGetAccountInfo(IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser, IParser<XElement, T_AccountInfo> accountInfoParser, IStringFilteringParser<XElement, T_RegisteredDeviceList> registeredDevicesParser, IStringFilteringParser<XElement, T_DeviceResources> deviceResourcesParser)
			: base(geoLocateParser)
		{
			if (null == accountInfoParser)
			{
				throw new ArgumentNullException("accountInfoParser");
			}
			if (null == registeredDevicesParser)
			{
				throw new ArgumentNullException("registeredDevicesParser");
			}
			if (null == deviceResourcesParser)
			{
				throw new ArgumentNullException("deviceResourcesParser");
			}

			_AccountInfoParser = accountInfoParser;
			_RegisteredDevicesParser = registeredDevicesParser;
			_DeviceResourcesParser = deviceResourcesParser;
		}

		/// <summary>
		/// Gives subclasses read-only access to the parser chosen at construction; Parse itself
		/// uses the field directly.
		/// </summary>
		protected IParser<XElement, T_AccountInfo> AccountInfoParser
		{
			get
			{
				return _AccountInfoParser;
			}
		}

		protected IStringFilteringParser<XElement, T_RegisteredDeviceList> RegisteredDevicesParser
		{
			get
			{
				return _RegisteredDevicesParser;
			}
		}

		protected IStringFilteringParser<XElement, T_DeviceResources> DeviceResourcesParser
		{
			get
			{
				return _DeviceResourcesParser;
			}
		}

		[DataMember(Name = PropertyAccountInfo)]
		public T_AccountInfo AccountInfo
		{
			get;
			set;
		}

		[DataMember(Name = PropertyRegisteredDevices)]
		public T_RegisteredDeviceList RegisteredDevices
		{
			get;
			set;
		}

		[DataMember(Name = PropertyDeviceResources)]
		public T_DeviceResources DeviceResources
		{
			get;
			set;
		}

		public override void Parse(XDocument document)
		{
			base.Parse(document);

			// Root is dereferenced directly, so the document needs a root element. An absent
			// AccountInfo child reaches the parser as null.
			AccountInfo = _AccountInfoParser.Parse(document.Root.Element(PropertyAccountInfo));
			// Unlike AccountInfo, the filtering parsers receive the root and the element name,
			// which leaves the child lookup to the parser.
			RegisteredDevices = _RegisteredDevicesParser.Parse(document.Root, PropertyRegisteredDevices);
			DeviceResources = _DeviceResourcesParser.Parse(document.Root, PropertyDeviceResources);
		}

		/// <param name="document">Xml document</param>
		[Obsolete("2018/09/29: ")]
		public BTAResponseGetAccountInfo(XDocument document) : base(document)
		{
		}
	}
}
