#pragma warning disable 1591

namespace Bellelin.BTA.Model
{
	using System;
	using System.Xml.Serialization;
    using System.Xml.Linq;
    using Bellelin.BTA.Model;
    using System.Runtime.Serialization;

    /// <summary>
    /// Represents the BTV verify session document.
    /// </summary>
    public class BTADocVerifySession : BaseBTADoc<BTADocVerifySession>
    {
        #region - Constants -

        /// <summary>
        /// The wire document type name as used by the communication interface ('VerifySessionDoc').
        /// </summary>
        public const string TypeName = "VerifySessionDoc";

        /// <summary>
        /// The wire property name as defined in the communication interface ('SessionKey').
        /// </summary>
        public const string PropertySessionKey = "SessionKey";

        #endregion

        #region - Properties -

        /// <summary>
        /// The sessionKey that should be verified, null otherwise.
        /// </summary>
        [DataMember(Name = PropertySessionKey)]
        public string SessionKey { get; set; }

        #endregion
        #region - ISerializer (partial) Impl. -

        /// <summary>
        /// Deserializes an XML wire document as defined by the BTV wire API to a typed object instance.
        /// </summary>
        /// <param name="xdocument">
        /// The XML wire representation of the document.
        /// </param>
        /// <returns>
        /// The typed object instance.
        /// </returns>
        public override BTADocVerifySession Deserialize(XDocument xdocument)
        {
            // Send-only document; always throws.
            throw new NotSupportedException();
        }

        #endregion

        #region - ISerializer (partial) Impl. -

        /// <summary>
        /// Serializes a typed object instance to a wire XML document taking in account the
        /// cardinality defined by the wire interface.
        /// </summary>
        /// <param name="typedObject">
        /// The typed object in question.
        /// </param>
        /// <returns>
        /// The XML representation of the typed object.
        /// </returns>
        public override XDocument Serialize(BTADocVerifySession typedObject)
        {
            // A null input returns null.
            XDocument result = null;

            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new InvalidOperationException("Validate failed.");
                }

                // A null SessionKey omits the element, leaving an empty VerifySessionDoc inside
                // the wrapper. An empty string still writes an empty SessionKey element.
                result = new XDocument(
                    new XElement(BaseBTADoc<BTADocVerifySession>.TypeName,
                        new XElement(TypeName,
                            // Optional.
                            typedObject.SessionKey == null ? null : 
                            new XElement(PropertySessionKey, typedObject.SessionKey))));
            }

            return result;
        }

        #endregion
        #region - IValidatable Impl. -

        /// <summary>
        /// Determine whether the document has valid contents.
        /// </summary>
        /// <returns>
        /// Flag indicating whether the value passes validation.
        /// </returns>
        public override bool Validate()
        {
            // Always true, so a null SessionKey is allowed through.
            return true;
        }

        #endregion
    }

}
#pragma warning restore 1591
