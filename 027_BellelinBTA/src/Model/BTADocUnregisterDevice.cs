/*
 * Maps a device-unregistration request to and from XML. Serialize writes exactly one identifier:
 * the DeviceID, or failing that the SessionBasedDeviceID. Deserialize reads both back onto the
 * current instance.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
	public class BTADocUnregisterDevice : BaseBTADoc<BTADocUnregisterDevice>
	{
		public const string TypeName = "UnregisterDeviceDoc";
		public const string PropertyDeviceId = "DeviceID";
        public const string PropertySessionBasedDeviceId = "SessionBasedDeviceID";

        [DataMember(Name = "DeviceID")]
		public string DeviceId { get; set; }

        [DataMember(Name = "SessionBasedDeviceID")]
        public string SessionBasedDeviceId { get; set; }

        public override bool Validate()
		{
			// Valid when at least one of the two ids is set. Both may be set, but Serialize then
			// writes only DeviceId.
			if (DeviceId != null)
				return true;
            if (SessionBasedDeviceId != null)
                return true;
            return false;
		}
		
		public override XDocument Serialize(BTADocUnregisterDevice typedObject)
		{
			XDocument xdocument = null;
			if (typedObject != null)
			{
				if (!typedObject.Validate())
				{
					throw new InvalidOperationException("Validate failed.");
				}
				// The ternary picks DeviceID whenever it is non-null, so the session-based id is
				// written only when DeviceId is null.
				xdocument = new XDocument(new XElement(BaseBTADoc<BTADocUnregisterDevice>.TypeName, new XElement(TypeName, typedObject.DeviceId!=null? new XElement(PropertyDeviceId, typedObject.DeviceId):new XElement(PropertySessionBasedDeviceId,typedObject.SessionBasedDeviceId))));
			}
			return xdocument;
		}

		public override BTADocUnregisterDevice Deserialize(XDocument xdocument)
		{
			// Fills and returns this instance rather than a new one. A missing UnregisterDeviceDoc
			// child throws on the next line, while a missing id element just leaves that property
			// null.
			XElement xelement = xdocument.Root.Element(TypeName);
			this.DeviceId = xelement.Element(PropertyDeviceId)?.Value;
            this.SessionBasedDeviceId = xelement.Element(PropertySessionBasedDeviceId)?.Value;
            return this;
		}
	}
}
