using System;
using System.Collections.Generic;
using System.Xml.Linq;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
    #region RegisterDeviceRequest
    /// <summary>
    /// Wrapper for RegisterDeviceDoc.
    /// public class BTADocRegisterDevice_v51 : BaseBTADoc<BTADocRegisterDevice_v51>
    /// {
    ///     DeviceType The type of the device (see T_RegisteredDeviceType). This field is mandatory.
    ///     DeviceSubType The sub-type of the device (see T_RegisteredDeviceSubType). This field is optional.
    ///     DeviceMDP The name of the MDP, which manages the device (see T_MDPName).This field is mandatory.
    ///     IsSessionBasedRegistration When true, SessionBasedDeviceID SHALL be returned instead of DeviceID (see T_DeviceIndexCB).
    ///     SessionDeviceIdLifeTimeInSeconds Life time (in seconds) defined by device manufacturer for a session-based registration.
    ///         After this life time expires, session-based deviceID SHALL become invalid. Can be present only in case pairing approach is not used.
    ///     DeviceName This field is optional. Device name is useful to identify the device in case user has multiple devices of the same type in the household.
    ///         The format of the string SHOULD NOT contain any special character (" < / |). If this field is empty, a predefined value is used.
    ///     SoftwareVersion This field contains device software version.
    ///     BEPDeviceTypeExternalId External identification of the device type. Determined by BEP Server. This field is optional.
    ///     IpAddress This field is optional and can be added to verify in which cases private address of a device is used instead of visible one.
    ///         This is only for informative purpose, because it has no relation with device index.
    ///         Format can be either IPv4 or IPv6.
    ///     OtherDeviceRegistration (xor parameter) OtherDevice registration. This parameter must be present if SetTopBoxRegistration is not present.
    ///     SetTopBoxRegistration (xor parameter) STB registration. This parameter must be present if OtherDevice is not present.
    /// }
    /// EXAMPLE 
    /// <BTAMessage>
    ///     <BTARequest>
    ///         <Resource name="Registration/Devices"/>
    ///         <HTTPMethod name="POST"/>
    ///     </BTARequest>
    ///     <BTRMBody>
    ///         <RegisterDeviceDoc>
    ///             <DeviceType>SET_TOP_BOX</DeviceType>
    ///             <DeviceSubType>IPTV</DeviceSubType>
    ///             <DeviceMDP>MDP.DEFAULT</DeviceMDP>
    ///             <SessionBasedRegistration>false</SessionBasedRegistration>
    ///             <DeviceName>myDevice</DeviceName>
    ///             <SWVersion>V3.2</SWVersion>
    ///             <BEPDeviceTypeExternalID>1</BEPDeviceTypeExternalID>
    ///             <SetTopBoxRegistration>
    ///                 <MACAddress>A45A284722BA</MACAddress>
    ///                 <SmartCardNumber>931302660xxx</SmartCardNumber>
    ///                 <SmartCardNPVR1>931302660xxx</SmartCardNPVR1>
    ///                 <PlayerInstanceID>0</PlayerInstanceID>
    ///             </SetTopBoxRegistration>
    ///         </RegisterDeviceDoc>
    ///     </BTRMBody>
    /// </BTAMessage>
    /// 
    /// <BTAMessage>
    ///     <BTARequest>
    ///         <Resource name="Registration/Devices"/>
    ///         <HTTPMethod name="POST"/>
    ///     </BTARequest>
    ///     <BTRMBody>
    ///         <RegisterDeviceDoc>
    ///             <DeviceType>OTHER_DEVICE</DeviceType>
    ///             <DeviceMDP>MDP.DEFAULT</DeviceMDP>
    ///             <DeviceName>myDevice</DeviceName>
    ///             <SWVersion>V3.2</SWVersion>
    ///             <BEPDeviceTypeExternalID>1</BEPDeviceTypeExternalID>
    ///             <OtherDeviceRegistration>
    ///                 <OtherDeviceID>4d62d567-46df-4ab9-9698-f561c985d9d9</OtherDeviceID>
    ///             </OtherDeviceRegistration>
    ///         </RegisterDeviceDoc>
    ///     </BTRMBody>
    /// </BTAMessage>
    /// 
    /// </summary>
    public class BTADocRegisterDevice_v51 : BaseBTADoc<BTADocRegisterDevice_v51>
    {
        #region Public Properties
        /// <summary>
        /// The type of the device (see T_RegisteredDeviceType)
        /// 
        /// This field is mandatory.
        /// 
        /// Value : Enum
        /// Version A	
        ///  * In Pairing based approach:
        ///     fixed to (DT.OTHER) – Client is always a Mobile device
        ///  * In session base approach:
        ///     fixed to (DT.INDIFERENT) – Client is always a Mobile device
        ///  * And also, in case client is a TV using the pairing approach:
        ///     fixed to (DT.INDIFERENT) – client is a TV, how does Client knows which TV is paired with him? There is not STB auto discovery ?
        ///     
        /// Version B (NDVR)	
        ///     * Possible values
        ///         SET_TOP_BOX (mandatory when SetTopBoxRegistration is used) – Client is a SetTopBox
        ///         IRDETO_CLIENT (to be used when IrdetoClientRegistration is used) Client is a Mobile device using Server approach
        ///         OTHER_DEVICE (to be used when OtherDeviceRegistration is used) Client is a Mobile device and this has been used between December 2010 until June 2011. It is NOT RECOMMENDED. 
        /// </summary>
		public T_RegisteredDeviceType DeviceType { get; set; }

        /// <summary>
        /// The sub-type of the device (see T_RegisteredDeviceSubType)
        /// This field is optional
        /// Value : Enum
        /// </summary>
		public T_RegisteredDeviceSubType DeviceSubType { get; set; }
        /// <summary>
        /// The name of the MDP, which manages 
        /// the device (see T_MDPName)
        /// This field is mandatory
        /// Value : Enum
        /// </summary>
		public T_MDPName DeviceMDP { get; set; }

        /// <summary>
        /// When true, SessionBasedDeviceID SHALL be returned instead of DeviceID
        /// (see T_DeviceIndexCB)
        /// </summary>
        public bool? IsSessionBasedRegistration
        {
            get;
            set;
        }
        /// <summary>
        /// Life time (in seconds) defined by device manufacturer for a session-based registration. 
        /// After this life time expires, session based DeviceID SHALL become invalid.
        /// Can be present only in case pairing approach is not used. 
        /// </summary>
        public int? SessionDeviceIdLifeTimeInSeconds
        {
            get;
            set;
        }
        /// <summary>
        /// This field is optional.
        /// Device name is useful to identify the device in case 
        /// user has multiple devices of the same type in the household.
        /// The format of the string SHOULD NOT contain any special 
        /// character (" < / |).
        /// If this field is empty, a predefined value is used.
        /// </summary>
		public string DeviceName { get; set; }
        
        /// <summary>
        /// This field contains device software version.
        /// This field is required and SHQALL not be empty
        /// </summary>
		public string SoftwareVersion { get; set; }
        /// <summary>
        /// External identification of the device type.
        /// Determined by BEP Server.
        /// This field is optional.
        /// see DeviceTypeExternalId	
        /// Defines whether the device can deliver digital outputs.
        /// 1	Desktop	----
        /// 2	Laptop	----
        /// 3	Tablet	----
        /// 4	Phone	----
        /// 5	FTRSetTopbox	Old iptv
        /// 6	FTRDigIntSetTopbox	NDVR- v5.1
        /// 7	OTT PC/VMware Set topboxes	
        ///     OTT platform allows TV to sign on. When a TV gets this BEP externalId it identifies as OTT device. Requires that OTT client can handle the VMWare sdk calls.
        /// 8	Android Phone	
        ///     OTT android phones, only works with isessionbased=true
        /// 9	?	VerimatrixSetToTopBox <= meaning not supported
        /// 10	MediaVault Set topBox	2012 use
        /// 11	IOS Phone	
        /// 12	Set TopBox 4 (Rebranded Air2PC with VMware Android)	
        ///     2013                                        
        /// </summary>
        public DeviceTypeExternalId BEPDeviceTypeExternalId
        {
            get;
            set;
        }
        /// <summary>
        /// This field is optional and can be added to verify in which cases 
        /// private address of a device is used instead of visible one. 
        /// This is only for informative purpose, because it has no relation 
        /// with device index. 
        /// Format can be either IPv4 or IPv6.
        /// </summary>
        public string IpAddress { get; set; }
        /// <summary>
        /// This parameter must be present 
        /// if SetTopBoxRegistration is not preset.
        /// (xor parameter)
        /// </summary>
        public G_51_STBRegistration SetTopBoxRegistration { get; set; }
        /// <summary>
        /// This parameter must be present 
        /// if OtherDevice is not preset.
        /// OtherDevice registration
        /// (xor parameter)
        /// </summary>
        public G_51_OtherDeviceRegistration OtherDeviceRegistration { get; set; }
        #endregion

        #region Public Method Implementations
        public override bool Validate()
        {
            #region mandatory field(s) check
            // Undefined is treated as unset, so a default-constructed request fails here before
            // any XML is built.
            if (this.DeviceType == T_RegisteredDeviceType.Undefined)
            {
                return false;
            }

            if (this.DeviceMDP == T_MDPName.Undefined)
            {
                return false;
            }
            // An empty string fails as well as null, because SWVersion is always written and must
            // carry a value.
            if(String.IsNullOrEmpty(this.SoftwareVersion))
            {
                return false;
            }
            // Exactly one of the two registration structures must be set; both set or neither set
            // is rejected.
            if ((this.OtherDeviceRegistration != null) ^ (this.SetTopBoxRegistration != null))
            {
            }
            else
            {
                return false;
            }
            #endregion                        
            #region structure check
            // Only the registration that is present is validated; the xor check above ensures the
            // other one is null.
            if (this.OtherDeviceRegistration != null)
            {
                return this.OtherDeviceRegistration.Validate();
            }
            // Cannot be null here, because the xor check left SetTopBoxRegistration as the only
            // present structure.
            return this.SetTopBoxRegistration.Validate();
            #endregion
        }

        /// <summary>
        /// Returns null for a null argument and throws InvalidOperationException when Validate
        /// fails.
        /// </summary>
        public override XDocument Serialize(BTADocRegisterDevice_v51 typedObject)
        {
            XDocument xdocument = null;
            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new System.InvalidOperationException("Validate failed.");
                }
                
                
               // Child order follows the RegisterDeviceDoc schema; null entries are skipped by
               // XElement, so optional fields drop out without leaving empty tags.
               xdocument = new XDocument(new XElement(BaseBTADoc<BTADocRegisterDevice_v51>.TypeName, new XElement(TypeName,
                    new XElement(PropertyDeviceType, typedObject.DeviceType.Value),
                                // these fields are optional, we have to check null reference
                    typedObject.DeviceSubType != null ? new XElement(PropertyDeviceSubType, typedObject.DeviceSubType.Value): null,
                    
                    new XElement(PropertyDeviceMDP, typedObject.DeviceMDP.Value),
                    typedObject.IsSessionBasedRegistration != null? new XElement(PropertyIsSessionBasedRegistration, typedObject.IsSessionBasedRegistration.GetValueOrDefault()) : null,

                    typedObject.SessionDeviceIdLifeTimeInSeconds != null? new XElement(PropertySessionDeviceIdLifeTimeInSeconds, typedObject.SessionDeviceIdLifeTimeInSeconds.GetValueOrDefault()) : null,
                    
                    typedObject.DeviceName != null? new XElement(PropertyDeviceName, typedObject.DeviceName) : null,
                    new XElement(PropertySoftwareVersion, typedObject.SoftwareVersion),// this object is mandatory!
                    typedObject.BEPDeviceTypeExternalId != null? new XElement(PropertyBEPDeviceTypeExternalId, typedObject.BEPDeviceTypeExternalId.Value) : null
                    ,typedObject.IpAddress != null? new XElement(PropertyIpAddress, typedObject.IpAddress) : null
                    ,typedObject.OtherDeviceRegistration?.Serialize(typedObject.OtherDeviceRegistration)
                    ,typedObject.SetTopBoxRegistration?.Serialize(typedObject.SetTopBoxRegistration)
                    
                    )));
                    
                    

                
            }
            return xdocument;
        }
        public override BTADocRegisterDevice_v51 Deserialize(XDocument xdocument)
        {
            throw new System.NotSupportedException();
        }

        #endregion

        /// <summary>
        /// Element names differ from the property names in places, e.g. SoftwareVersion is written
        /// as SWVersion and SessionDeviceIdLifeTimeInSeconds as SessionDeviceIDLifeTime.
        /// </summary>
        internal const string TypeName = "RegisterDeviceDoc";
        internal const string PropertyDeviceType = "DeviceType";
        internal const string PropertyDeviceSubType = "DeviceSubType";
        internal const string PropertyDeviceMDP = "DeviceMDP";
        internal const string PropertyIsSessionBasedRegistration = "SessionBasedRegistration";
        internal const string PropertySessionDeviceIdLifeTimeInSeconds = "SessionDeviceIDLifeTime";
        internal const string PropertyDeviceName = "DeviceName";
        internal const string PropertySoftwareVersion = "SWVersion";
        internal const string PropertyBEPDeviceTypeExternalId = "BEPDeviceTypeExternalID";
        internal const string PropertyIpAddress = "IPAddress";

    }
    #endregion
}
