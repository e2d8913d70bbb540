using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Xml.Linq;

using Selberio.Core;

using Bellelin.Core.Validation;

namespace Bellelin.BTA.Model
{
    /// <summary>
    ///     Represents the capabilities of a DRM client.
    /// </summary>
    public partial class T_DrmClientCapability :
        Bellelin.Core.Validation.IValidatable,
        ISerializer<T_DrmClientCapability, XElement>
    {
        /// <summary>
        /// XML element name used for the serialized capability; changing it changes what the server
        /// receives.
        /// </summary>
        internal const string TypeName = "DRMClientCapability";

        /// <summary>
        /// These strings are the child element names written by Serialize, in the order they appear
        /// in the output.
        /// </summary>
        internal const string PropertyClientInstanceId = "DRMClientInstanceID";
        internal const string PropertySystemExternalId = "DRMSystemExternalID";
        internal const string PropertyClientDeviceId = "DRMClientDeviceID";
        internal const string PropertyMimeTypes = "MIMETypes";

        #region Properties

        /// <summary>
        ///     Gets or sets the client instance id.
        /// </summary>
        public string ClientInstanceId { get; set; }

        /// <summary>
        ///     Gets or sets the system external id.
        /// </summary>
        public DRMSystemExternalId SystemExternalId { get; set; }

        /// <summary>
        ///     Gets or sets the client device id.
        /// </summary>
        public string ClientDeviceId { get; set; }

        /// <summary>
        ///     Gets or sets the list of supported MIME types.
        /// </summary>
        public List<MIMEType> MimeTypes { get; set; }

        #endregion

        #region Validation

        /// <summary>
        ///     Validates this instance.
        /// </summary>
        public bool IsValid()
        {
            // Only null is rejected here: empty strings and an empty MimeTypes list pass and are
            // serialized as empty elements.
            return this.ClientInstanceId != null &&
                this.SystemExternalId != null &&
                this.ClientDeviceId != null &&
                this.MimeTypes != null;
        }

        #endregion

        #region Serialize/Deserialize

        /// <summary>
        ///     Serialize a <see cref="T_DrmClientCapability" /> instance to <see cref="XElement" />.
        /// </summary>
        /// <param name="typedObject">The object to serialize.</param>
        /// <returns>The string serialization of the object.</returns>
        public XElement Serialize(T_DrmClientCapability typedObject)
        {
            // Stays null when the input is null, so a null object serializes to null rather than
            // throwing.
            XElement serializedObject = null;

            if (typedObject != null)
            {
                // Validation runs before any property is dereferenced, so SystemExternalId.Value
                // and MimeTypes.Select cannot hit a null.
                if (!typedObject.IsValid())
                {
                    throw new InvalidOperationException("Validate failed.");
                }

                // MIME types are flattened into one comma-separated text node; for example two
                // types "a" and "b" become "a,b", and an empty list gives an empty element.
                serializedObject = new XElement(TypeName,
                    new XElement(PropertyClientInstanceId, typedObject.ClientInstanceId),
                    new XElement(PropertySystemExternalId, typedObject.SystemExternalId.Value),
                    new XElement(PropertyClientDeviceId, typedObject.ClientDeviceId),
                    new XElement(PropertyMimeTypes,
                        string.Join(",", typedObject.MimeTypes.Select(mt => mt.Value).ToList()))
                    );
            }

            return serializedObject;
        }

        /// <summary>
        ///     Serialize a <see cref="T_DrmClientCapability" /> instance to <see cref="XElement" />.
        /// </summary>
        /// <param name="typedObject">The object to serialize.</param>
        /// <returns>The string serialization of the object.</returns>
        public object Serialize(object typedObject)
        {
            // A non-matching type becomes null through the "as" cast, so this returns null instead
            // of throwing.
            return this.Serialize(typedObject as T_DrmClientCapability);
        }

        /// <summary>
        ///     Deerializes a <see cref="XElement" /> to <see cref="T_DrmClientCapability" />.
        /// </summary>
        /// <param name="serialized">The serialized value.</param>
        /// <returns>The typed object.</returns>
        public object Deserialize(object serialized)
        {
            // A non-XElement argument is passed on as null.
            return this.Deserialize(serialized as XElement);
        }

        #endregion

        #region Object

        /// <summary>
        ///     Equals.
        /// </summary>
        /// <param name="obj">The object to compare.</param>
        /// <returns>True if objects are equal.</returns>
        public override bool Equals(object obj)
        {
            // Exact runtime type match is required, so a derived instance never equals a base
            // instance.
            if (obj == null || this.GetType() != obj.GetType())
            {
                return false;
            }

            var capability = obj as T_DrmClientCapability;

            // Equality rests on ClientInstanceId alone; two capabilities with the same instance id
            // but different devices or MIME types compare equal.
            if (this.ClientInstanceId != capability.ClientInstanceId)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        ///     Gets the hash code.
        /// </summary>
        /// <returns>The hash code of this instance.</returns>
        public override int GetHashCode()
        {
            // Hashes the same single field Equals compares, keeping equal objects on equal hash
            // codes; a null id hashes to 0.
            return this.ClientInstanceId?.GetHashCode() ?? 0;
        }

        #endregion
    }
}
