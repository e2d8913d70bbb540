using Selberio.Core;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    #region Request Structure
    /// <summary>
    /// Wrapper for "UnregisterDRMClientDoc".
    ///
    /// EXAMPLE
    /// <BTAMessage>
    ///     <BTARequest>
    ///         <Resource name="Registration/DRMClients"/>
    ///         <HTTPMethod name="DELETE"/>
    ///     </BTARequest>
    ///     <BTRMBody>
    ///         <UnregisterDRMClientDoc>
    ///             <DRMClientInstanceID>670734140168</DRMClientInstanceID>
    ///             <DRMClientDeviceID>670951408468</DRMClientDeviceID>
    ///         </UnregisterDRMClientDoc>
    ///     </BTRMBody>
    /// </BTAMessage>
    /// </summary>
    public class BTADocUnregisterDrmClient : BaseBTADoc<BTADocUnregisterDrmClient>
    {
        #region Public Properties
        /// <summary>
        /// IsSessionBasedRegistration When true, SessionBasedDeviceID SHALL be returned in lieu of DRMClientDeviceID.
        /// </summary>
        public bool? IsSessionBasedRegistration
        {
            get;
            set;
        }
        /// <summary>
        /// In case session based DRM Client has been registered, SessionBasedDeviceID SHALL be present udn MUST be supplied in order to register InHome DRM client instance.
        /// </summary>
        public string SessionBasedDeviceId
        {
            get;
            set;
        }
        /// <summary>
        /// DRMClientInstanceId as returned by RegisterDrmClientResponse.
        /// Format: dash separated GUID
        /// e.g. "670734140168"
        /// This property is mandatory. In case of session based registration, it will not be provided.
        /// </summary>
        public string DrmClientInstanceId
        {
            get;
            set;
        }
        /// <summary>
        /// DrmClientId as returned by RegisterDrmClientResponse.
        /// Format: dash separated GUID
        /// e.g. "670951408468"
        /// This property is mandatory. In case of session based registration, it will not be provided.
        /// </summary>
        public string DrmClientDeviceId
        {
            get;
            set;
        }
        public string ClearClientInstanceId
        {
            get;
            set;
        }
        #endregion

        #region Public Method Implementations
        public override bool Validate()
        {
            #region xor check
            // Either the DRM instance ID and device ID together, or ClearClientInstanceId alone.
            // Exactly one of these forms passes, e.g. only one of the two DRM IDs plus no clear ID
            // fails.
            return ((DrmClientInstanceId != null) && (DrmClientDeviceId != null)) ^ (ClearClientInstanceId != null);
            #endregion
        }



        public override XDocument Serialize(BTADocUnregisterDrmClient typedObject)
        {
            XDocument xdocument = null;
            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new System.InvalidOperationException("Validate failed.");
                }
                // The session fields are written independently of the xor check; null array
                // entries are dropped by XElement.
                xdocument = new XDocument(new XElement(BaseBTADoc<BTADocUnregisterDrmClient>.TypeName, new XElement(TypeName,
                    
                        new XElement[]
                        {
                            typedObject.IsSessionBasedRegistration.HasValue ? new XElement(PropertyIsSessionBasedRegistration, typedObject.IsSessionBasedRegistration.Value) : null,
                            typedObject.SessionBasedDeviceId != null ? new XElement(PropertySessionBasedDeviceId, typedObject.SessionBasedDeviceId) : null,
                            (typedObject.DrmClientInstanceId != null && typedObject.DrmClientDeviceId != null? new XElement(PropertyDrmClientInstanceId, typedObject.DrmClientInstanceId) : null),
                            (typedObject.DrmClientInstanceId != null && typedObject.DrmClientDeviceId != null? new XElement(PropertyDrmClientDeviceId, typedObject.DrmClientDeviceId) : null),
                            (typedObject.ClearClientInstanceId != null ? new XElement(PropertyClearClientInstanceId, typedObject.ClearClientInstanceId) : null)
                        }
                    )));
            }
            return xdocument;
        }
        public override BTADocUnregisterDrmClient Deserialize(XDocument xdocument)
        {
            throw new System.NotSupportedException();
        }

        #endregion

        internal const string TypeName = "UnregisterDRMClientDoc";
        internal const string PropertyIsSessionBasedRegistration = "SessionBasedRegistration";
        internal const string PropertySessionBasedDeviceId = "SessionBasedDeviceID";
        internal const string PropertyDrmClientInstanceId = "DRMClientInstanceID";
        internal const string PropertyDrmClientDeviceId = "DRMClientDeviceID";
        internal const string PropertyClearClientInstanceId = "ClearClientInstanceID";
    }
    #endregion
}
