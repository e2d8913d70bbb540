/*
 * Holds client capability records, matched-instance records and update-call parameters, each
 * property tagged with its wire name and mirrored by a Property constant holding the same string.
 * The capability and update-parameter classes write themselves to an XElement named by their
 * TypeName, with one child element per non-null string property. Their object overloads cast the
 * argument with as, so any other type yields null. The list classes carry the per-item element
 * name, which matches the item class's TypeName.
 */
namespace Bellelin.BTA.Model
{
    using Selberio.Core;
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Xml.Linq;

    public class T_ClearClientCapability : ISerializer<T_ClearClientCapability, XElement>
    {
        /// <summary>
        /// The DataMember name equals PropertyClearClientInstanceId, the element name Serialize
        /// writes.
        /// </summary>
        [DataMember(Name = "ClearClientInstanceID")]
        public string ClearClientInstanceId { get; set; }

        [DataMember(Name = "MIMETypes")]
        public string MimeTypes { get; set; }

        public T_ClearClientCapability Deserialize(XElement serialized)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Input that is not an XElement becomes null through the as cast before it reaches the
        /// typed overload.
        /// </summary>
        public object Deserialize(object serialized)
        {
            return Deserialize(serialized as XElement);
        }

        /// <summary>
        /// Reads only the argument and not this instance, so any instance can serialize another; a
        /// null argument yields null.
        /// </summary>
        public XElement Serialize(T_ClearClientCapability typedObject)
        {
            XElement result = null;
            if (typedObject != null)
            {
                // XElement skips null content, so a null property writes no child:
                // ClearClientInstanceId "a" with MimeTypes null gives
                // <ClearClientCapability><ClearClientInstanceID>a</ClearClientInstanceID></ClearClientCapability>,
                // and both null gives an empty <ClearClientCapability />.
                result = new XElement(TypeName
                                      , typedObject.ClearClientInstanceId != null ? new XElement(PropertyClearClientInstanceId, typedObject.ClearClientInstanceId) : null
                                      , typedObject.MimeTypes != null ? new XElement(PropertyMimeTypes, typedObject.MimeTypes) : null
                                      );
            }
            return result;
        }

        public object Serialize(object typedObject)
        {
            // Any argument that is not a T_ClearClientCapability becomes null here, so the result
            // is null rather than an exception.
            return Serialize(typedObject as T_ClearClientCapability);
        }

        /// <summary>
        /// Two capabilities are equal when their runtime types are exactly the same and their
        /// ClearClientInstanceId strings match by value; MimeTypes is not compared, and a subclass
        /// instance never equals a base-class instance.
        /// </summary>
        public override bool Equals(object obj)
        {
            if ((obj == null) || (base.GetType() != obj.GetType()))
            {
                return false;
            }
            T_ClearClientCapability cap = obj as T_ClearClientCapability;
            if (ClearClientInstanceId != cap.ClearClientInstanceId)
            {
                return false;
            }
            return true;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public const string TypeName = "ClearClientCapability";
        public const string PropertyClearClientInstanceId = "ClearClientInstanceID";
        public const string PropertyMimeTypes = "MIMETypes";
    }

    /// <summary>
    /// Same pattern as T_ClearClientCapability with four optional string properties, written in the
    /// order instance ID, system external ID, device ID, MIME types.
    /// </summary>
    public class T_DrmClientCapability : ISerializer<T_DrmClientCapability, XElement>
    {
        [DataMember(Name = "DRMClientInstanceID")]
        public string ClientInstanceId { get; set; }

        [DataMember(Name = "DRMSystemExternalID")]
        public string SystemExternalId { get; set; }

        [DataMember(Name = "DRMClientDeviceID")]
        public string ClientDeviceId { get; set; }

        [DataMember(Name = "MIMETypes")]
        public string MimeTypes { get; set; }

        public T_DrmClientCapability Deserialize(XElement serialized)
        {
            throw new NotImplementedException();
        }

        public object Deserialize(object serialized)
        {
            return Deserialize(serialized as XElement);
        }

        public XElement Serialize(T_DrmClientCapability typedObject)
        {
            XElement result = null;
            if (typedObject != null)
            {
                // Each null property is left out; for example, setting only SystemExternalId gives
                // a DRMClientCapability element with a single DRMSystemExternalID child.
                result = new XElement(TypeName
                                      , typedObject.ClientInstanceId != null ? new XElement(PropertyClientInstanceId, typedObject.ClientInstanceId) : null
                                      , typedObject.SystemExternalId != null ? new XElement(PropertySystemExternalId, typedObject.SystemExternalId) : null
                                      , typedObject.ClientDeviceId != null ? new XElement(PropertyClientDeviceId, typedObject.ClientDeviceId) : null
                                      , typedObject.MimeTypes != null ? new XElement(PropertyMimeTypes, typedObject.MimeTypes) : null
                                      );
            }
            return result;
        }

        public object Serialize(object typedObject)
        {
            return Serialize(typedObject as T_DrmClientCapability);
        }

        /// <summary>
        /// Equality depends on the exact runtime type and ClientInstanceId alone; SystemExternalId,
        /// ClientDeviceId and MimeTypes are ignored.
        /// </summary>
        public override bool Equals(object obj)
        {
            if ((obj == null) || (base.GetType() != obj.GetType()))
            {
                return false;
            }
            T_DrmClientCapability cap = obj as T_DrmClientCapability;
            if (ClientInstanceId != cap.ClientInstanceId)
            {
                return false;
            }
            return true;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public const string TypeName = "DRMClientCapability";
        public const string PropertyClientInstanceId = "DRMClientInstanceID";
        public const string PropertySystemExternalId = "DRMSystemExternalID";
        public const string PropertyClientDeviceId = "DRMClientDeviceID";
        public const string PropertyMimeTypes = "MIMETypes";
    }

    public class T_ClearClientCapabilityList : List<T_ClearClientCapability>
    {
        public T_ClearClientCapabilityList() { }
        /// <summary>
        /// This per-item element name equals T_ClearClientCapability.TypeName.
        /// </summary>
        public const string PropertyListItem = "ClearClientCapability";
    }

    public class T_DrmClientCapabilityList : List<T_DrmClientCapability>
    {
        public T_DrmClientCapabilityList() { }
        /// <summary>
        /// Equals T_DrmClientCapability.TypeName.
        /// </summary>
        public const string PropertyListItem = "DRMClientCapability";
    }

    /// <summary>
    /// A data-only holder with no serializer; the constant holds the same string as the DataMember
    /// name.
    /// </summary>
    public class T_MatchedClearInstance
    {
        [DataMember(Name = "ClearClientInstaceID")]
        public string ClientInstanceId { get; set; }

        public const string PropertyClientInstanceId = "ClearClientInstaceID";
    }

    public class T_MatchedDrmInstance
    {
        [DataMember(Name = "DRMClientInstanceID")]
        public string ClientInstanceId { get; set; }

        [DataMember(Name = "DRMSystemExternalID")]
        public string SystemExternalId { get; set; }

        [DataMember(Name = "DRMClientDeviceID")]
        public string ClientDeviceId { get; set; }

        public const string PropertyClientInstanceId = "DRMClientInstanceID";
        public const string PropertySystemExternalId = "DRMSystemExternalID";
        public const string PropertyClientDeviceId = "DRMClientDeviceID";
    }

    /// <summary>
    /// IsEncrypted is a non-nullable bool, so an unset value reads as false, and
    /// DrmSystemExternalIds is a single string, not a collection.
    /// </summary>
    public class T_MatchedMTP
    {
        [DataMember(Name = "MTPexternalID")]
        public string MtpExternalId { get; set; }

        [DataMember(Name = "MIMEType")]
        public string MimeType { get; set; }

        [DataMember(Name = "DRMSystemExternalIDs")]
        public string DrmSystemExternalIds { get; set; }

        [DataMember(Name = "IsEncrypted")]
        public bool IsEncrypted { get; set; }

        public const string PropertyMtpExternalId = "MTPexternalID";
        public const string PropertyMimeType = "MIMEType";
        public const string PropertyDrmSystemExternalIds = "DRMSystemExternalIDs";
        public const string PropertyIsEncrypted = "IsEncrypted";
    }

    /// <summary>
    /// Follows the T_DrmClientCapability serializer shape without a system external ID, and does
    /// not override Equals, so instances compare by reference.
    /// </summary>
    public class T_UpdateDRMClientCapabilityParameters : ISerializer<T_UpdateDRMClientCapabilityParameters, XElement>
    {
        [DataMember(Name = "DRMClientInstanceID")]
        public string ClientInstanceId { get; set; }

        [DataMember(Name = "DRMClientDeviceID")]
        public string ClientDeviceId { get; set; }

        [DataMember(Name = "MIMETypes")]
        public string MimeTypes { get; set; }

        public T_UpdateDRMClientCapabilityParameters Deserialize(XElement serialized)
        {
            throw new NotImplementedException();
        }

        public object Deserialize(object serialized)
        {
            return Deserialize(serialized as XElement);
        }

        /// <summary>
        /// Whether an element is written and its value are both taken from typedObject.
        /// </summary>
        public XElement Serialize(T_UpdateDRMClientCapabilityParameters typedObject)
        {
            XElement result = null;
            if (typedObject != null)
            {
                // Element order is instance ID, device ID, MIME types, and null properties are
                // omitted; if all three are null the result is an empty
                // UpdateDRMClientCapabilityParameters element.
                result = new XElement(TypeName
                                      , typedObject.ClientInstanceId != null ? new XElement(PropertyClientInstanceId, typedObject.ClientInstanceId) : null
                                      , typedObject.ClientDeviceId != null ? new XElement(PropertyClientDeviceId, typedObject.ClientDeviceId) : null
                                      , typedObject.MimeTypes != null ? new XElement(PropertyMimeTypes, typedObject.MimeTypes) : null
                                      );
            }
            return result;
        }

        public object Serialize(object typedObject)
        {
            // A non-matching argument becomes null and gives a null result.
            return Serialize(typedObject as T_UpdateDRMClientCapabilityParameters);
        }

        public const string TypeName = "UpdateDRMClientCapabilityParameters";
        public const string PropertyClientInstanceId = "DRMClientInstanceID";
        public const string PropertyClientDeviceId = "DRMClientDeviceID";
        public const string PropertyMimeTypes = "MIMETypes";
    }
}
