/*
 * Describes a client device (OS, maker, model, versions, screen metrics, hardware id, friendly
 * name) and writes it to XML nodes. Validate requires Manufacturer and Model to be non-null.
 * Serialize then builds a G_X-DeviceInfoSequence wrapper and returns its children, emitting
 * optional fields only when set. Screen metrics are delegated to DeviceMetrics.Serialize and
 * nested inside a Metrics element, so an incomplete DeviceMetrics makes this call throw as well.
 */
using Selberio.Core;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class G_XDeviceInfoSequence : IValidatable, ISerializer<G_XDeviceInfoSequence, IEnumerable<XNode>>
    {
        public const string TypeName = "G_X-DeviceInfoSequence";
        public const string PropertyOS = "OS";
        public const string PropertyManufacturer = "Manufacturer";
        public const string PropertyModel = "Model";
        public const string PropertyModelVersion = "ModelVersion";
        public const string PropertySDKVersion = "SDKVersion";
        public const string PropertyMetrics = "Metrics";
        public const string PropertyHardwareDeviceId = "HWDeviceId";
        public const string PropertyFriendlyName = "FriendlyName";

        [DataMember(Name = PropertyOS)]
        public T_XDeviceOS OS { get; set; }

        [DataMember(Name = PropertyManufacturer)]
        public string Manufacturer { get; set; }

        [DataMember(Name = PropertyModel)]
        public string Model { get; set; }

        [DataMember(Name = PropertyModelVersion)]
        public string ModelVersion { get; set; }

        [DataMember(Name = PropertySDKVersion)]
        public string SDKVersion { get; set; }

        /// <summary>
        /// Held as a full DeviceMetrics so serialization can reuse its validation and element
        /// names.
        /// </summary>
        [DataMember(Name = PropertyMetrics)]
        public DeviceMetrics Metrics { get; set; }

        [DataMember(Name = PropertyHardwareDeviceId)]
        public string HardwareDeviceId { get; set; }

        [DataMember(Name = PropertyFriendlyName)]
        public string FriendlyName { get; set; }

        
        #region IValidatable Members
        /// <summary>
        /// Only null is rejected; an empty Manufacturer or Model passes and is replaced during
        /// serialization.
        /// </summary>
        public bool Validate()
        {
            if(this.Manufacturer == null)
                return false;

            if(this.Model == null)
                return false;
            
            return true;
        }
        #endregion

        #region ISerializer<G_XDeviceInfoSequence, IEnumerable<XNode>> Members
        public IEnumerable<XNode> Serialize(G_XDeviceInfoSequence typedObject)
        {
            if (typedObject != null)
            {
                if (typedObject.Validate())
                {
                    return new XElement(TypeName,
                        typedObject.OS == null ? null : new XElement(PropertyOS, typedObject.OS.Name),
                        new XElement(PropertyManufacturer, string.IsNullOrEmpty(typedObject.Manufacturer) ? "UNKNOWN" : typedObject.Manufacturer),
                        new XElement(PropertyModel, string.IsNullOrEmpty(typedObject.Model) ? "UNKNOWN" : typedObject.Model),
                        typedObject.ModelVersion == null ?
                            (XElement)null : new XElement(PropertyModelVersion, typedObject.ModelVersion),
                        typedObject.SDKVersion == null ?
                            (XElement)null : new XElement(PropertySDKVersion, typedObject.SDKVersion),
                        typedObject.Metrics == null ?
                            (XElement)null : new XElement(PropertyMetrics, typedObject.Metrics.Serialize(typedObject.Metrics)),
                        typedObject.HardwareDeviceId == null ?
                            (XElement)null : new XElement(PropertyHardwareDeviceId, typedObject.HardwareDeviceId),
                        typedObject.FriendlyName == null ?
                            (XElement)null : new XElement(PropertyFriendlyName, typedObject.FriendlyName)
                    ).Nodes();
                }
                else
                {
                    // Thrown only when Manufacturer or Model is null.
                    throw new InvalidOperationException("Validate failed.");
                }
            }

            return null;
        }

        public G_XDeviceInfoSequence Deserialize(IEnumerable<XNode> serialized)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region ISerializer Members
        public object Serialize(object typedObject)
        {
            // Non-matching types turn into null through the as cast and so produce null.
            return this.Serialize(typedObject as G_XDeviceInfoSequence);
        }

        public object Deserialize(object serialized)
        {
            return this.Deserialize(serialized as IEnumerable<XNode>);
        }
        #endregion



    }
}
