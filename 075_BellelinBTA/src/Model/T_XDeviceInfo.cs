/*
 * Wraps either device-based or web-based X-DeviceInfo data in one X-DeviceInfo element. Validate
 * and Serialize both give the device-based sequence precedence: when it is set, the web-based one
 * is neither checked nor written. Deserialize hands parsing to the XDeviceInfo parser from
 * ParserFactory.
 */
namespace Bellelin.BTA.Model
{
    using System;
    using System.Xml.Linq;
    using Selberio.Core;
    using Parsers;

    public class T_XDeviceInfo : IValidatable, ISerializer<T_XDeviceInfo, XElement>
    {
        internal const string TypeName = "X-DeviceInfo";
        internal const string PropertyNameXDeviceInfo = "G_XDeviceInfoSequence";
        internal const string PropertyNameXWebBasedInfo = "G_XWebBasedInfoSequence";

        /// <summary> This is your typical device-based X-DeviceInfo element. </summary>
        /// <remarks> Can never co-exist with <see cref="G_XWebBasedInfoSequence"/>. </remarks>
        public G_XDeviceInfoSequence XDeviceInfo { get; set; }

        /// <summary>
        /// X-DeviceInfo can also represent a web-based session information item.
        /// </summary>
        /// <remarks> Can never co-exist with <see cref="G_XDeviceInfoSequence"/>. </remarks>
        public G_XWebBasedInfoSequence XWebBasedInfo { get; set; }

        public bool Validate()
        {
            // For example, with XDeviceInfo set and valid the result is true even if XWebBasedInfo
            // is also set and invalid; with both null the result is false.
            if (this.XDeviceInfo != null)
                return this.XDeviceInfo.Validate();

            return this.XWebBasedInfo != null && this.XWebBasedInfo.Validate();
        }

        public XElement Serialize(T_XDeviceInfo typedObject)
        {
            if (typedObject == null)
                return null;

            if (!typedObject.Validate())
                throw new InvalidOperationException("Validate failed.");

            // The web-based branch is reached only when XDeviceInfo is null, and Validate has then
            // confirmed that XWebBasedInfo is non-null, so dereferencing it here cannot fail.
            return new XElement(TypeName, typedObject.XDeviceInfo != null ? typedObject.XDeviceInfo.Serialize(typedObject.XDeviceInfo) : typedObject.XWebBasedInfo.Serialize(typedObject.XWebBasedInfo));
        }

        public T_XDeviceInfo Deserialize(XElement serialized)
        {
            return ParserFactory.XDeviceInfoParser.Parse(serialized);
        }

        public object Serialize(object typedObject) => this.Serialize(typedObject as T_XDeviceInfo);
        public object Deserialize(object serialized) => this.Deserialize(serialized as XElement);
    }
}
