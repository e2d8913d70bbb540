using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

using Selberio.Core;

using Bellelin.Core.Validation;

namespace Bellelin.BTA.Model
{
    /// <summary>
    ///     Represents the T_UpdateDRMClientCapabilityParameters.
    /// </summary>
    public partial class T_UpdateDRMClientCapabilityParameters :
        ISerializer<T_UpdateDRMClientCapabilityParameters, XElement>,
        Bellelin.Core.Validation.IValidatable
    {
        /// <summary>
        /// XML element name of the update request.
        /// </summary>
        internal const string TypeName = "UpdateDRMClientCapabilityParameters";

        /// <summary>
        /// Unlike T_DrmClientCapability, there is no DRMSystemExternalID element in an update.
        /// </summary>
        internal const string PropertyClientInstanceId = "DRMClientInstanceID";
        internal const string PropertyClientDeviceId = "DRMClientDeviceID";
        internal const string PropertyMimeTypes = "MIMETypes";

        #region Properties

        /// <summary>
        ///     Gets or sets the client instance id.
        /// </summary>
        public string ClientInstanceId { get; set; }

        /// <summary>
        ///     Gets or sets the client device id.
        /// </summary>
        public string ClientDeviceId { get; set; }

        /// <summary>
        ///     Gets or sets the list of supported MIME types.
        /// </summary>
        public List<MIMEType> MimeTypes { get; set; }

        #endregion

        #region Serialize/Validate

        /// <summary>
        ///     Validates this instance.
        /// </summary>
        public bool IsValid()
        {
            // Only null is rejected; empty strings and an empty MIME list are accepted.
            return this.ClientInstanceId != null &&
                this.ClientDeviceId != null &&
                this.MimeTypes != null;
        }

        /// <summary>
        ///     Deerializes a <see cref="XElement" /> to <see cref="T_UpdateDRMClientCapabilityParameters" />.
        /// </summary>
        /// <param name="serialized">The serialized value.</param>
        /// <returns>The typed object.</returns>
        public object Deserialize(object serialized)
        {
            // A non-XElement argument is passed on as null.
            return this.Deserialize(serialized as XElement);
        }

        /// <summary>
        ///     Serialize a <see cref="T_UpdateDRMClientCapabilityParameters" /> instance to <see cref="XElement" />.
        /// </summary>
        /// <param name="typedObject">The object to serialize.</param>
        /// <returns>The string serialization of the object.</returns>
        public XElement Serialize(T_UpdateDRMClientCapabilityParameters typedObject)
        {
            // Stays null for a null input, so no exception is raised in that case.
            XElement serializedObject = null;

            if (typedObject != null)
            {
                // Checked before MimeTypes is enumerated, so the Select below never runs on null.
                if (!typedObject.IsValid())
                {
                    throw new InvalidOperationException("Validate failed.");
                }

                // MIME values are joined with commas into one element; for example "a" and "b"
                // give "a,b".
                serializedObject = new XElement(TypeName,
                    new XElement(PropertyClientInstanceId, typedObject.ClientInstanceId),
                    new XElement(PropertyClientDeviceId, typedObject.ClientDeviceId),
                    new XElement(PropertyMimeTypes,
                        string.Join(",", typedObject.MimeTypes.Select(mt => mt.Value).ToList()))
                );
            }

            return serializedObject;
        }

        /// <summary>
        ///     Serialize a <see cref="T_UpdateDRMClientCapabilityParameters" /> instance to <see cref="XElement" />.
        /// </summary>
        /// <param name="typedObject">The object to serialize.</param>
        /// <returns>The string serialization of the object.</returns>
        public object Serialize(object typedObject)
        {
            // Any argument that is not this type is cast to null and yields null.
            return this.Serialize(typedObject as T_UpdateDRMClientCapabilityParameters);
        }

        #endregion
    }
}
