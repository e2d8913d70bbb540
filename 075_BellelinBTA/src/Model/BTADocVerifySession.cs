#region Using Directives

using System;
using System.Xml.Linq;

using Selberio.Core;

#endregion

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// BTADocVerifySessionDoc Class
    /// </summary>
    public class BTADocVerifySession : BaseBTADoc<BTADocVerifySession>
    {
        #region SERIALIZATION CONSTANTS

        /// <summary>
        /// Hides the base TypeName; the base name is used for the outer element.
        /// </summary>
        internal new const string TypeName = "VerifySessionDoc";
        /// <summary>
        /// Child element that carries the session key.
        /// </summary>
        internal const string PropertySessionKey = "SessionKey";

        #endregion

        #region PROPERTIES

        /// <summary>
        /// Gets or sets SessionKey
        /// </summary>
        public string SessionKey { get; set; }
        #endregion

        #region METHODS

        /// <summary>
        /// Deserialize element in C#.
        /// </summary>
        /// <param name="serialized">Serialized object to deserialize</param>
        /// <returns>The deserialized object</returns>
        public override BTADocVerifySession Deserialize(XDocument xdocument)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Serialize object to XML in C#.
        /// </summary>
        /// <param name="typedObject">Object to serialize</param>
        /// <returns>Returns serialized XML object</returns>
        public override XDocument Serialize(BTADocVerifySession typedObject)
        {
            // Stays null when the argument is null.
            XDocument xml = null;

            if (typedObject != null)
            {
                if (!typedObject.Validate())
                    throw new InvalidOperationException("Validate failed.");

                // VerifySessionDoc is always written; when SessionKey is null, it is written as an
                // empty element rather than being omitted.
                var data = new XDocument(new XElement(BaseBTADoc<BTADocVerifySession>.TypeName,
                                                      new XElement(TypeName, (typedObject.SessionKey == null) ? null :
                                                                             new XElement(PropertySessionKey, typedObject.SessionKey))));
                xml = data;
            }

            return
                xml;
        }

        /// <summary>
        /// Validate document in C#.
        /// </summary>
        /// <returns>Validates the XML document</returns>
        public override bool Validate()
        {
            // Every instance passes, so the throw in Serialize is never reached for this type.
            return
                true;
        }
        #endregion
    }
}
