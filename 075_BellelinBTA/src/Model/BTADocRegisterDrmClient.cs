using System;
using System.Xml.Linq;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
    #region RegisterDRMClientDoc Request

    /// <summary>
    /// Wrapper for RegisterDRMClientDoc.
    /// Two structures for different DRM clients.
    /// public class BTADocRegisterDrmClient : BaseBTADoc<BTADocRegisterDrmClient>
    /// {
    ///     IsSessionBasedRegistration When true, SessionBasedDeviceID SHALL be returned inblieu of DRMClientDeviceID.
    ///     SessionBasedDeviceId In case session based DRM Client has been registered, SessionBasedDeviceID SHALL be present udn MUST be supplied in order to register InHome DRM client instance.
    ///     DRMClientCapabilities InHome DRM client capability structure (see G_DRMClientCapability section). Optional.
    ///     ClearClientCapabilities Clear client device capability structure (see G_ClearClientCapability section). Optional when DRMClientCapability is do not exist.
    /// }
    ///
    /// EXAMPLE
    /// <BTAMessage>
    ///     <BTARequest>
    ///         <Resource name="Registration/DRMClients"/>
    ///         <HTTPMethod name="POST"/>
    ///     </BTARequest>
    ///     <BTRMBody>
    ///         <RegisterDRMClientDoc>
    ///         ... structure defined in section
    ///     </BTRMBody>
    /// </BTAMessage>
    /// 
    /// EXAMPLE
    /// <RegisterDRMClientDoc>
    ///     <SessionBasedRegistration>true</SessionBasedRegistration>
    ///     <SessionBasedDeviceID>36683</SessionBasedDeviceID>
    ///     <DRMClientCapabilities>
    ///     <Format>WMDRM</Format>
    ///     <SecurityLevel></SecurityLevel>
    ///     <HashingSchema></HashingSchema>
    ///     </DRMClientCapabilities>
    /// </RegisterDRMClientDoc>
    /// 
    /// EXAMPLE
    /// <RegisterDRMClientDoc>
    ///     <DRMClientCapabilities>
    ///         <Format>WV-Widevine</Format>
    ///         <SecurityLevel>L2</SecurityLevel>
    ///         <HashingSchema></HashingSchema>
    ///         <SupportedSDKVersions>
    ///             1.0
    ///         </SupportedSDKVersions>
    ///     </DRMClientCapabilities>
    /// </RegisterDRMClientDoc>
    /// 
    /// EXAMPLE
    /// <RegisterDRMClientDoc>
    ///     <SessionBasedRegistration>true</SessionBasedRegistration>
    ///     <SessionBasedDeviceID>36683</SessionBasedDeviceID>
    ///     <DRMClientCapabilities>
    ///     <Format>WV-Widevine</Format>
    ///     <SecurityLevel></SecurityLevel>
    ///     <HashingSchema></HashingSchema>
    ///     </DRMClientCapabilities>
    /// </RegisterDRMClientDoc>
    /// 
    /// </summary>
    public class BTADocRegisterDrmClient : BaseBTADoc<BTADocRegisterDrmClient>
    {
        #region Public Properties
        /// <summary>
        /// When true, SessionBasedDeviceID SHALL be returned 
        /// in lieu of DRMClientDeviceID.
        /// </summary>
        public bool? IsSessionBasedRegistration
        {
            get;
            set;
        }
        /// <summary>
        /// In case session based DRM Client has been registered,
        /// SessionBasedDeviceID SHALL be present udn MUST be supplied in order to
        /// register  InHome DRM client instance.
        /// </summary>
        public string SessionBasedDeviceId
        {
            get;
            set;
        }
        /// <summary>
        /// InHome DRM client capability structure [T_DrmClientCapability]. Optional.
        /// (structure defined in section) 
        /// </summary>
        public T_DrmClientCapability DrmClientCapability
        {
            get;
            set;
        }
        /// <summary>
        /// ClearClientCapability SHALL be present if DrmClientCapability SHALL NOT
        /// </summary>
        public T_ClearClientCapability ClearClientCapability
        {
            get;
            set;
        }
        #endregion

        #region Public Method Implementations


        public override bool Validate()
        {
            #region xor check
            // Exactly one capability structure is allowed; both or neither makes the request
            // invalid.
            if ((DrmClientCapability != null) ^ (ClearClientCapability != null))
            {
            }
            else
            {
                return false;
            }
            #endregion

            // Validates only the capability structure that is present, which the xor check above
            // guarantees is non-null.
            return (DrmClientCapability != null)? DrmClientCapability.IsValid() : ClearClientCapability.IsValid();
        }

        /// <summary>
        /// Null entries in the array are ignored by XElement, so each optional field appears only
        /// when it is set.
        /// </summary>
        public override XDocument Serialize(BTADocRegisterDrmClient typedObject)
        {
            XDocument xdocument = null;
            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new System.InvalidOperationException("Validate failed.");
                }
                // Session fields come before the capability structure, matching the examples in
                // the summary.
                xdocument = new XDocument(new XElement(BaseBTADoc<BTADocRegisterDrmClient>.TypeName, new XElement(TypeName,
                    
                        new XElement[]
                        {
                            typedObject.IsSessionBasedRegistration.HasValue ? new XElement(PropertyIsSessionBasedRegistration, typedObject.IsSessionBasedRegistration.Value) : null,
                            typedObject.SessionBasedDeviceId != null ? new XElement(PropertySessionBasedDeviceId, typedObject.SessionBasedDeviceId) : null
                            ,typedObject.DrmClientCapability?.Serialize(typedObject.DrmClientCapability)
                            ,typedObject.ClearClientCapability?.Serialize(typedObject.ClearClientCapability)
                        }
                    
                    )));
            }
            return xdocument;
        }
        public override BTADocRegisterDrmClient Deserialize(XDocument xdocument)
        {
            throw new System.NotSupportedException();

        }

        #endregion

        /// <summary>
        /// SessionBasedRegistration and SessionBasedDeviceID are not checked, so they may be sent
        /// with either capability type.
        /// </summary>
        internal const string TypeName = "RegisterDRMClientDoc";
        internal const string PropertyIsSessionBasedRegistration = "SessionBasedRegistration";
        internal const string PropertySessionBasedDeviceId = "SessionBasedDeviceID";
    }
    #endregion
}
