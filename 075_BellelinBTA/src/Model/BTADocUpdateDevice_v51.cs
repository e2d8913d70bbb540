/*
 * Builds the XML for a device update. The document class checks its own fields, then hands the
 * device part to exactly one of two group classes. Each group validates itself again and returns
 * child nodes that are embedded in the document's inner element. Validate must pass before any
 * Serialize builds output, and a null argument to Serialize gives null rather than an exception.
 */
using Selberio.Core;
using Bellelin.Core;
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTADocUpdateDevice_v51 : BaseBTADoc<BTADocUpdateDevice_v51>
    {
        internal const String TypeName = "UpdateDeviceDoc";
        internal const String PropertyDeviceName = "DeviceName";
        internal const String PropertyIpAddress = "IPAddress";
        internal const String PropertySoftwareVersion = "SWVersion";
        internal const String PropertyPersonalDeviceUpdate = "G_PersonalDeviceUpdate";
        internal const String PropertySessionBasedDeviceUpdate = "G_SessionBasedDeviceUpdate";
        
        public string DeviceName { get; set; }         
        public string IpAddress { get; set; }
        public string SoftwareVersion { get; set; }
        public G_PersonalDeviceUpdate PersonalDeviceUpdate { get; set; }
        public G_SessionBasedDeviceUpdate SessionBasedDeviceUpdate { get; set; }
        
        public override bool Validate()
		{
            if (this.SoftwareVersion == null)
            {
                return false;
            }

            // The XOR is true only when exactly one group is set. Both set gives true ^ true,
            // which is false, and neither set gives false ^ false, so both cases return false.
            if (!(this.PersonalDeviceUpdate != null ^ this.SessionBasedDeviceUpdate != null))
            {
                return false;
            }
            
            // After the XOR check exactly one group is non-null, so the result is that group's own
            // validation.
            if (this.PersonalDeviceUpdate != null)
            {
                return this.PersonalDeviceUpdate.Validate();
            }
            else
            {
                return this.SessionBasedDeviceUpdate.Validate();
            }
		}

		/// <summary>
		/// Serializes typedObject, not the instance it is called on. An invalid object throws
		/// InvalidOperationException before any XML is built.
		/// </summary>
		public override XDocument Serialize(BTADocUpdateDevice_v51 typedObject)
		{
		    XDocument rval = null;
			
			if (typedObject != null)
			{
				if (!typedObject.Validate())
				{
					throw new InvalidOperationException("Validate failed.");
				}

				// The base class's TypeName must be qualified because the bare TypeName here is
				// this class's UpdateDeviceDoc, which is used for the inner element. LINQ to XML
				// skips null content, so absent optional values and the unset group add nothing.
				rval = new XDocument(new XElement(BaseBTADoc<BTADocUpdateDevice_v51>.TypeName,
                             new XElement(TypeName,
								typedObject.DeviceName == null ? null : new XElement(PropertyDeviceName, typedObject.DeviceName),
								typedObject.IpAddress == null ? null : new XElement(PropertyIpAddress, typedObject.IpAddress),
								new XElement(PropertySoftwareVersion, typedObject.SoftwareVersion),
                                typedObject.PersonalDeviceUpdate?.Serialize(typedObject.PersonalDeviceUpdate),
								typedObject.SessionBasedDeviceUpdate?.Serialize(typedObject.SessionBasedDeviceUpdate)
             	)));
			}
					
			return rval;
		}

		public override BTADocUpdateDevice_v51 Deserialize(XDocument xdocument)
		{
			throw new NotImplementedException();
		}
    }

    /// <summary>
    /// Personal device group: XDeviceInfo is required and must itself validate.
    /// </summary>
    public class G_PersonalDeviceUpdate : IValidatable, ISerializer<G_PersonalDeviceUpdate, IEnumerable<XNode>>
    {
        internal const String TypeName = "G_PersonalDeviceUpdate";
        internal const String PropertyXDeviceInfo = "X-DeviceInfo";

        public T_XDeviceInfoUpdate XDeviceInfo { get; set; }

        public bool Validate()
        {
            if (this.XDeviceInfo == null)
            {
                return false;
            }

            return this.XDeviceInfo.Validate();
        }

        public IEnumerable<XNode> Serialize(G_PersonalDeviceUpdate typedObject)
        {
            if (typedObject == null)
            {
                return null;
            }

            if (!typedObject.Validate())
            {
                throw new InvalidOperationException("Validate failed.");
            }

            // The TypeName element is only a temporary wrapper. Nodes() returns its children, so
            // the caller embeds just the X-DeviceInfo element and no G_PersonalDeviceUpdate
            // element appears in the document.
            return new XElement(TypeName, new XElement(PropertyXDeviceInfo, typedObject.XDeviceInfo.Serialize(typedObject.XDeviceInfo))).Nodes();
        }

        public G_PersonalDeviceUpdate Deserialize(IEnumerable<XNode> serialized)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The as cast turns an argument of another type into null, which the typed overload
        /// answers with null.
        /// </summary>
        public object Serialize(object typedObject)
        {
            return this.Serialize(typedObject as G_PersonalDeviceUpdate);
        }

        public object Deserialize(object serialized)
        {
            return this.Deserialize(serialized as IEnumerable<XNode>);
        }
    }

    /// <summary>
    /// Session-based device group: only SessionBasedDeviceId is required, and Validate does not
    /// look at the lifetime or XDeviceInfo.
    /// </summary>
    public class G_SessionBasedDeviceUpdate : IValidatable, ISerializer<G_SessionBasedDeviceUpdate, IEnumerable<XNode>>
    {
        internal const String TypeName = "G_SessionBasedDeviceUpdate";
        internal const String PropertySessionBasedDeviceId = "SessionBasedDeviceID";
        internal const String PropertySessionDeviceIdLifeTime = "SessionDeviceIDLifeTime";
        internal const String PropertyXDeviceInfo = "X-DeviceInfo";
        
        public string SessionBasedDeviceId { get; set; } 
        public int? SessionDeviceIdLifeTime { get; set; }
        public T_XDeviceInfoUpdate XDeviceInfo { get; set; }

        public bool Validate()
        {
            if (this.SessionBasedDeviceId == null)
            {
                return false;
            }

            return true;
        }

        public IEnumerable<XNode> Serialize(G_SessionBasedDeviceUpdate typedObject)
        {
            if (typedObject == null)
            {
                return null;
            }

            if (!typedObject.Validate())
            {
                throw new InvalidOperationException("Validate failed.");
            }

            // Nodes() again drops the wrapper, leaving SessionBasedDeviceID, then the lifetime
            // when it has a value, then X-DeviceInfo when set. For example, an id with lifetime
            // 3600 and no device info yields two elements, the second holding 3600.
            return new XElement(TypeName,
                                new XElement(PropertySessionBasedDeviceId, typedObject.SessionBasedDeviceId),
                                typedObject.SessionDeviceIdLifeTime.HasValue ? new XElement(PropertySessionDeviceIdLifeTime, typedObject.SessionDeviceIdLifeTime) : null,
                                typedObject.XDeviceInfo != null ? new XElement(PropertyXDeviceInfo, typedObject.XDeviceInfo.Serialize(typedObject.XDeviceInfo)) : null
                                ).Nodes();
        }

        public G_SessionBasedDeviceUpdate Deserialize(IEnumerable<XNode> serialized)
        {
            throw new NotImplementedException();
        }

        public object Serialize(object typedObject)
        {
            return this.Serialize(typedObject as G_SessionBasedDeviceUpdate);
        }

        public object Deserialize(object serialized)
        {
            return this.Deserialize(serialized as IEnumerable<XNode>);
        }
    }

}
