using System;
using System.Xml.Linq;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
    #region Doc
    /// <summary>
    /// Wrapper for UnregisterDeviceDoc.
    /// 
    /// public class BTADocUnregisterDevice : BaseBTADoc<BTADocUnregisterDevice>
    /// {
    ///     DeviceID
    ///     SessionBasedDeviceID 
    /// }
    /// EXAMPLE 
    /// 
    /// <BTAMessage>
    ///     <BTARequest>
    ///         <Resource name="Registration/Devices"/>
    ///         <HTTPMethod name="DELETE"/>
    ///     </BTARequest>
    ///     <BTRMBody>
    ///         <UnregisterDeviceDoc>
    ///             <DeviceID>670951408468</DeviceID>
    ///         </UnregisterDeviceDoc>
    ///     </BTRMBody>
    /// </BTAMessage>
    /// </summary>
    public class BTADocUnregisterDevice : BaseBTADoc<BTADocUnregisterDevice>
    {
        #region Public Properties
        /// <summary>
        /// DeviceId as returned by RegisterDeviceResponse 
        /// Format: dash separated GUID
        /// e.g. "670951408468"
        /// </summary>
        public string DeviceId
        {
            get;
            set;
        }
        /// <summary>
        /// SessionBasedDeviceId as returned by RegisterDeviceResponse (in case 
        /// RegisterDeviceRequest was created with IsSessionBasedRegistration = true)
        /// Exactly one of these properties (either DeviceId or SessionBasedDeviceId)
        /// MUST be present. The other property MUST NOT be set or present
        /// </summary>
        public string SessionBasedDeviceId
        {
            get;
            set;
        }
        #endregion

        #region Public Method Implementations

        public override bool Validate()
        {
            #region check exactly one of these properties is set
            // Exactly one of DeviceId and SessionBasedDeviceId is allowed; both set or neither set
            // is rejected.
            if ((DeviceId != null) ^ (SessionBasedDeviceId != null))
            {
            }
            else
            {
                return false;
            }
            #endregion

            if(DeviceId != null)
            {
                return true;
            }

            // Always true at this point: the xor check leaves SessionBasedDeviceId non-null when
            // DeviceId is null.
            return (SessionBasedDeviceId != null? true :false);
        }

        public override XDocument Serialize(BTADocUnregisterDevice typedObject)
        {
            XDocument xdocument = null;
            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new System.InvalidOperationException("Validate failed.");
                }
                // Writes either DeviceID or SessionBasedDeviceID, never both.
                xdocument = new XDocument(new XElement(BaseBTADoc<BTADocUnregisterDevice>.TypeName, new XElement(TypeName,
                            typedObject.DeviceId != null? new XElement(PropertyDeviceId, typedObject.DeviceId) : new XElement(PropertySessionBasedDeviceId, typedObject.SessionBasedDeviceId)
                
                    )));
            }
            return xdocument;
        }

        /// <summary>
        /// Unlike its sibling documents, this one is deserialized, into the current instance, which
        /// is then returned.
        /// </summary>
        public override BTADocUnregisterDevice Deserialize(XDocument xdocument)
        {
            // Expects UnregisterDeviceDoc directly under the root. A missing element leaves root
            // null, and the next line then throws NullReferenceException.
            XElement root = xdocument.Root.Element(TypeName);

            // A missing element gives a null property instead of throwing.
            this.DeviceId = root.Element(PropertyDeviceId)?.Value;
            this.SessionBasedDeviceId = root.Element(PropertySessionBasedDeviceId)?.Value;

            return this;
        }

        #endregion

        internal const string TypeName = "UnregisterDeviceDoc";
        internal const string PropertyDeviceId = "DeviceID";
        internal const string PropertySessionBasedDeviceId = "SessionBasedDeviceID";

    }
    #endregion
}
