/*
 * Converts an X-DeviceInfo element to and from objects. The object holds either a device-info
 * sequence or a web-based-info sequence. Serialize validates and writes whichever one is present
 * inside an X-DeviceInfo element, and Deserialize hands the element to a new BTAResponseParser.
 * The untyped overloads cast their argument and forward to the typed ones.
 */
using System.Xml.Linq;
using System;
using Selberio.Core;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Serializer for element X-DeviceInfo
    /// </summary>
    public class T_XDeviceInfo : IValidatable, ISerializer<T_XDeviceInfo, XElement>, ISerializer
    {
        public const string TypeName = "X-DeviceInfo";
        public const string PropertyNameXDeviceInfo = "G_XDeviceInfoSequence";
        public const string PropertyNameXWebBasedInfo = "G_XWebBasedInfoSequence";

        [DataMember(Name = PropertyNameXDeviceInfo)]
        public G_XDeviceInfoSequence XDeviceInfo { get; set; }

        [DataMember(Name = PropertyNameXWebBasedInfo)]
        public G_XWebBasedInfoSequence XWebBasedInfo { get; set; }

        /// <summary>
        /// XDeviceInfo takes priority when set, and XWebBasedInfo is then not checked. When both
        /// are null the result is false.
        /// </summary>
        public bool Validate()
        {
            if (XDeviceInfo != null)
            {
                return XDeviceInfo.Validate();
            }
            else
            {
                return (XWebBasedInfo != null && XWebBasedInfo.Validate());
            }
        }

        public XElement Serialize(T_XDeviceInfo typedObject)
        {
            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new System.InvalidOperationException("Validate failed.");
                }

                // Validate has already passed, so when XDeviceInfo is null, XWebBasedInfo is
                // non-null here.
                object xDeviceInfo = (typedObject.XDeviceInfo != null ? typedObject.XDeviceInfo.Serialize(typedObject.XDeviceInfo) : typedObject.XWebBasedInfo.Serialize(typedObject.XWebBasedInfo));

                return new XElement(TypeName, xDeviceInfo);
            }

            return null;
        }

        public T_XDeviceInfo Deserialize(XElement serialized)
        {
            BTAResponseParser parser = new BTAResponseParser();

            return parser.ParseXDeviceInfo(serialized);
        }

        /// <summary>
        /// The cast yields null for any other type, and the typed Serialize then returns null.
        /// </summary>
        public object Serialize(object typedObject)
        {
            return this.Serialize(typedObject as T_XDeviceInfo);
        }

        public object Deserialize(object serialized)
        {
            return this.Deserialize(serialized as XElement);
        }
    }
}
