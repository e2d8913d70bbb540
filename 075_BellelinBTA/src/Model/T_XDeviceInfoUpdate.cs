/*
 * Holds the updatable X-DeviceInfo fields (OS, manufacturer, model, model version, SDK version,
 * metrics and friendly name) and writes them as XML nodes. Serialize returns only the child
 * elements of a T_X-DeviceInfoUpdate element, so the caller supplies the parent, and each null
 * property is left out.
 */
namespace Bellelin.BTA.Model
{
    using Selberio.Core;
    using System;
    using System.Collections.Generic;
    using System.Xml.Linq;

    public class T_XDeviceInfoUpdate : IValidatable
    {
        internal const string TypeName = "T_X-DeviceInfoUpdate";
        internal const string PropertyOS = "OS";
        internal const string PropertyManufacturer = "Manufacturer";
        internal const string PropertyModel = "Model";
        internal const string PropertyModelVersion = "ModelVersion";
        internal const string PropertySdkVersion = "SDKVersion";
        internal const string PropertyMetrics = "Metrics";
        internal const string PropertyFriendlyName = "FriendlyName";

        public T_XDeviceOS OS { get; set; }

        public string Manufacturer { get; set; }

        public string Model { get; set; }

        public string ModelVersion { get; set; }

        public string SDKVersion { get; set; }

        public DeviceMetrics Metrics { get; set; }

        public string FriendlyName { get; set; }

        /// <summary>
        /// This is always true, so Serialize never throws for a non-null object and every field is
        /// optional.
        /// </summary>
        public bool Validate()
        {
            return true;
        }

        public IEnumerable<XNode> Serialize(T_XDeviceInfoUpdate typedObject)
        {
            if (typedObject == null)
                return null;

            if (!typedObject.Validate())
                throw new InvalidOperationException("Validate failed.");

            // LINQ to XML ignores null content, so a null property yields no element, while an
            // empty string still yields an empty one. OS is written by its Value, for example IOS
            // for T_XDeviceOS.iOS, and Metrics nests whatever its own Serialize returns.
            return new XElement(TypeName
                , typedObject.OS             == null ? null : new XElement(PropertyOS               , typedObject.OS.Value)
                , typedObject.Manufacturer   == null ? null : new XElement(PropertyManufacturer     , typedObject.Manufacturer)
                , typedObject.Model          == null ? null : new XElement(PropertyModel            , typedObject.Model)
                , typedObject.ModelVersion   == null ? null : new XElement(PropertyModelVersion     , typedObject.ModelVersion)
                , typedObject.SDKVersion     == null ? null : new XElement(PropertySdkVersion       , typedObject.SDKVersion)
                , typedObject.Metrics        == null ? null : new XElement(PropertyMetrics          , typedObject.Metrics.Serialize(typedObject.Metrics))
                , typedObject.FriendlyName   == null ? null : new XElement(PropertyFriendlyName     , typedObject.FriendlyName)
            ).Nodes();
        }
    }
}
