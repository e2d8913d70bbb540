/*
 * Uses the same parsing flow as BTAResponseGetAccountInfo, except that registered devices come
 * from the factory's RegisteredDevices2Parser as a T_RegisteredDeviceList2. Parse first runs
 * base.Parse, then fills AccountInfo from the root's AccountInfo child. It fills the other two
 * properties by passing the root and an element name to string-filtering parsers. All parsers are
 * checked for null and fixed at construction.
 */
using System;
using Bellelin.BTA.Parsers;
using System.Xml.Linq;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
	/// <summary>Parsing of the XML tags for GetAccountInfo is provided.</summary>
	public class BTAResponseGetAccountInfo_v51 : BaseBTAResponse
	{
		public const string PropertyAccountInfo = "AccountInfo";

		public const string PropertyRegisteredDevices = "RegisteredDevices";

		public const string PropertyDeviceResources = "DeviceResources";

		private readonly IParser<XElement, T_AccountInfo> _AccountInfoParser;

		private readonly IStringFilteringParser<XElement, T_RegisteredDeviceList2> _RegisteredDevicesParser;

		private readonly IStringFilteringParser<XElement, T_DeviceResources> _DeviceResourcesParser;

		/// <summary>
		/// Every parser comes from ParserFactory. The geo-locate parser is cast to the filtering
		/// interface the base constructor takes, and the cast throws InvalidCastException if the
		/// object lacks it.
		/// </summary>
		public BTAResponseGetAccountInfo_v51()
			: this((IStringFilteringParser<XElement, T_GeoLocate>)ParserFactory.GeoLocateParser, ParserFactory.AccountInfoParser, ParserFactory.RegisteredDevices2Parser, ParserFactory.DeviceResourcesParser)
		{
		}

		/// <summary>
		/// Fields are assigned only after all three null checks pass, so a constructed instance
		/// always has every parser.
		/// </summary>
		protected BTAResponseGetAccountInfo_v51(IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser, IParser<XElement, T_AccountInfo> accountInfoParser, IStringFilteringParser<XElement, T_RegisteredDeviceList2> registeredDevicesParser, IStringFilteringParser<XElement, T_DeviceResources> deviceResourcesParser)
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

		protected IParser<XElement, T_AccountInfo> AccountInfoParser
		{
			get
			{
				return _AccountInfoParser;
			}
		}

		/// <summary>
		/// Subclasses read the parser through this property but cannot replace it, because the
		/// backing field is readonly.
		/// </summary>
		protected IStringFilteringParser<XElement, T_RegisteredDeviceList2> RegisteredDevicesParser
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
		public T_RegisteredDeviceList2 RegisteredDevices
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

			// Root has no null check here, so a document without a root element throws
			// NullReferenceException.
			AccountInfo = _AccountInfoParser.Parse(document.Root.Element(PropertyAccountInfo));
			// The filtering parsers get the root and the element name rather than a child element,
			// so they perform the lookup themselves.
			RegisteredDevices = _RegisteredDevicesParser.Parse(document.Root, PropertyRegisteredDevices);
			DeviceResources = _DeviceResourcesParser.Parse(document.Root, PropertyDeviceResources);
		}
	}
}
