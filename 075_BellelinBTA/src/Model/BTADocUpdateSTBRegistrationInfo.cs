#region Using Directives

using System;
using System.Xml.Linq;

using Selberio.Core;

#endregion

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// BTADocUpdateSTBRegistrationInfoDoc Class
    /// </summary>
    public class BTADocUpdateSTBRegistrationInfo : BaseBTADoc<BTADocUpdateSTBRegistrationInfo>
    {
        #region SERIALIZATION CONSTANTS

        /// <summary>
        /// Hides the base TypeName; the base name is still used for the outer wrapper element.
        /// </summary>
        internal new const string TypeName = "UpdateSTBRegistrationInfoDoc";
        internal const string PropertyIPAddress = "IPAddress";
        internal const string PropertySTBSoftwareVersion = "STBSoftwareVersion";
        internal const string PropertyCASDeviceID = "CASDeviceID";
        internal const string PropertySTBName = "STBName";
        internal const string PropertyESN = "ESN";
        internal const string PropertySTBUIVersion = "STBUIVersion";

        #endregion

        /// <summary>
        /// Gets or sets IPAddress
        /// </summary>
        public string IPAddress { get; set; }

        /// <summary>
        /// Gets or sets STBSoftwareVersion
        /// </summary>
        public string STBSoftwareVersion { get; set; }

        /// <summary>
        /// Gets or sets CASDeviceID
        /// </summary>
        public string CASDeviceID { get; set; }

        /// <summary>
        /// Gets or sets STBName
        /// </summary>
        public string STBName { get; set; }

        /// <summary>
        /// Gets or sets ESN
        /// </summary>
        public string ESN { get; set; }

        /// <summary>
        /// Gets or sets STBUIVersion
        /// </summary>
        public string STBUIVersion { get; set; }

        #region METHODS

        /// <summary>
        /// Validate document in C#.
        /// </summary>
        /// <returns>Validates the XML document</returns>
        public override bool Validate()
        {
            // The IP address is required but has no length limit here.
            if (IPAddress == null)
                return false;
            // Required fields are checked with their length limits; for example, a 31-character
            // software version fails.
            if (STBSoftwareVersion == null || STBSoftwareVersion.Length > 30)
                return false;
            if (CASDeviceID == null || CASDeviceID.Length > 28)
                return false;
            if (STBName == null || STBName.Length > 20)
                return false;
            // The UI version is optional, and a null value passes because the lifted comparison is
            // false.
            if (STBUIVersion?.Length > 30)
                return false;

            return true;
        }

        /// <summary>
        /// Serialize object to XML in C#.
        /// </summary>
        /// <param name="typedObject">Object to serialize</param>
        /// <returns>Returns serialized XML object</returns>
        public override XDocument Serialize(BTADocUpdateSTBRegistrationInfo typedObject)
        {
            // Stays null when the argument is null, so a null input gives a null result rather
            // than an exception.
            XDocument xml = null;

            if (typedObject != null)
            {
                // Invalid data throws instead of producing a partial document.
                if (!typedObject.Validate())
                    throw new InvalidOperationException("Validate failed.");

                // The four required fields are always written, in this fixed order.
                var xmlBase =
                    new XDocument(new XElement(TypeName,
                        new XElement(PropertyIPAddress, typedObject.IPAddress),
                        new XElement(PropertySTBSoftwareVersion, typedObject.STBSoftwareVersion),
                        new XElement(PropertyCASDeviceID, typedObject.CASDeviceID),
                        new XElement(PropertySTBName, typedObject.STBName)));

                // Optional elements are appended only when set, and always after the required
                // ones.
                if (typedObject.ESN != null)
                    xmlBase.Root?.Add(new XElement(PropertyESN, typedObject.ESN));
                if (typedObject.STBUIVersion != null)
                    xmlBase.Root?.Add(new XElement(PropertySTBUIVersion, typedObject.STBUIVersion));

                // The inner document's root is wrapped in the base document element, giving
                // BaseTypeName, then UpdateSTBRegistrationInfoDoc, then the fields.
                xml = new XDocument(new XElement(BaseBTADoc<BTADocUpdateSTBRegistrationInfo>.TypeName, xmlBase.Root));
            }

            return xml;
        }

        /// <summary>
        /// Deserialize element in C#.
        /// </summary>
        /// <param name="serialized">Serialized object to deserialize</param>
        /// <returns>The deserialized object</returns>
        public override BTADocUpdateSTBRegistrationInfo Deserialize(XDocument xdocument)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
