/*
 * Holds the session-based device id and its lifetime from a register-device reply. Both children
 * are optional. Parse sets each property only when its element exists, so an absent one keeps its
 * prior value, which is null or 0 on a fresh instance.
 */
using System;

using Bellelin.BTA.Parsers;

using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
	public class BTAResponseRegisterDevice : BaseBTAResponse
	{
		public BTAResponseRegisterDevice() : this(ParserFactory.GeoLocateParser)
		{
		}

		public BTAResponseRegisterDevice(
			IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser)
			: base(geoLocateParser)
		{
		}

		[Obsolete("2018/09/29: this constructor will be deleted.")]
		public BTAResponseRegisterDevice(
			XDocument document)
			: base(document)
		{
		}

		public const string PropertySessionBasedDeviceId = "SessionBasedDeviceID";

		public string SessionBasedDeviceId
		{
			get { return _SessionBasedDeviceId; }
			set { _SessionBasedDeviceId = value; }
		}
		
		public const string PropertySessionDeviceIdLifeTime = "SessionDeviceIDLifeTime";

		public int SessionDeviceIdLifeTime
		{
			get { return _SessionDeviceIdLifeTime; }
			set { _SessionDeviceIdLifeTime = value; }
		}

		public override void Parse(XDocument document)
		{
			base.Parse(document);

			XElement element = document.Root.Element(PropertySessionBasedDeviceId);
			if (element != null)
			{
				SessionBasedDeviceId = element.Value;
			}

			element = document.Root.Element(PropertySessionDeviceIdLifeTime);

			if (element != null)
			{
				// int.Parse throws FormatException on non-numeric text and OverflowException
				// beyond the int range.
				SessionDeviceIdLifeTime = int.Parse(element.Value);
			}
		}

		private string _SessionBasedDeviceId;
		private int _SessionDeviceIdLifeTime;
	}
}
