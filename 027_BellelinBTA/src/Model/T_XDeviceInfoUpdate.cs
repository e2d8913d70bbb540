/*
 * Writes and reads the child nodes of a device-info update. Serialize builds a
 * T_X-DeviceInfoUpdate element from the properties and returns only its child nodes. Deserialize
 * wraps such nodes in that element again before handing them to BTAResponseParser, so the two
 * directions mirror each other. The untyped overloads cast and forward to the typed ones.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using Selberio.Core;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Serializer for element T_X-DeviceInfoUpdate
    /// </summary>
    public class T_XDeviceInfoUpdate : IValidatable, ISerializer<T_XDeviceInfoUpdate, IEnumerable<XNode>>, ISerializer
    {
        public const string TypeName = "T_X-DeviceInfoUpdate";
        public const string PropertyOS = "OS";
        public const string PropertyManufacturer = "Manufacturer";
        public const string PropertyModel = "Model";
        public const string PropertyModelVersion = "ModelVersion";
        public const string PropertySDKVersion = "SDKVersion";
        public const string PropertyMetrics = "Metrics";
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

        [DataMember(Name = PropertyMetrics)]
        public DeviceMetrics Metrics { get; set; }

        [DataMember(Name = PropertyFriendlyName)]
        public string FriendlyName { get; set; }

        /// <summary>
        /// This always returns true, so the exception in Serialize is never thrown.
        /// </summary>
        public bool Validate()
        {
            return true;
        }

        public IEnumerable<XNode> Serialize(T_XDeviceInfoUpdate typedObject)
        {
            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new System.InvalidOperationException("Validate failed.");
                }

                // XElement skips null children, so an optional value set to null emits no node,
                // while an empty string still emits an empty element. Manufacturer and Model are
                // always written and fall back to "UNKNOWN". For example, with Manufacturer empty
                // and every other property null, the result is two nodes, Manufacturer and Model,
                // each holding UNKNOWN. Child order follows the argument order.
                var element = new XElement(TypeName,
                    (typedObject.OS == null ? null : new XElement(PropertyOS, typedObject.OS.Name)),
                    new XElement(PropertyManufacturer, (string.IsNullOrEmpty(typedObject.Manufacturer) ? "UNKNOWN" : typedObject.Manufacturer)),
                    new XElement(PropertyModel, (string.IsNullOrEmpty(typedObject.Model) ? "UNKNOWN" : typedObject.Model)),
                    (typedObject.ModelVersion == null ? null : new XElement(PropertyModelVersion, typedObject.ModelVersion)),
                    (typedObject.SDKVersion == null ? null : new XElement(PropertySDKVersion, typedObject.SDKVersion)),
                    (typedObject.Metrics == null ? null : new XElement(PropertyMetrics, typedObject.Metrics.Serialize(typedObject.Metrics))),
                    (typedObject.FriendlyName == null ? null : new XElement(PropertyFriendlyName, typedObject.FriendlyName))
                );

                // The wrapper element is dropped, so callers must place the nodes inside their own
                // element.
                return element.Nodes();
            }

            return null;
        }

        /// <summary>
        /// A null input reaches the parser as null rather than as an empty element.
        /// </summary>
        public T_XDeviceInfoUpdate Deserialize(IEnumerable<XNode> serialized)
        {
            BTAResponseParser parser = new BTAResponseParser();

            // The child nodes are wrapped in an enclosing element before they reach the parser.
            return parser.ParseXDeviceInfoUpdate(serialized == null ? null : new XElement(TypeName, serialized));
        }

        /// <summary>
        /// Any argument that is not a T_XDeviceInfoUpdate becomes null, so the call returns null.
        /// </summary>
        public object Serialize(object typedObject)
        {
            return this.Serialize(typedObject as T_XDeviceInfoUpdate);
        }

        public object Deserialize(object serialized)
        {
            return this.Deserialize(serialized as IEnumerable<XNode>);
        }
    }
}
