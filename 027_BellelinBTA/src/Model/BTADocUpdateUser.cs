#pragma warning disable 1591

namespace Bellelin.BTA.Model
{
	using System;
	using System.Xml.Serialization;
    using System.Xml.Linq;
    using Bellelin.BTA.Model;

    /// <summary>
    /// Represents the BTV update user document.
    /// </summary>
    public class BTADocUpdateUser : BaseBTADoc<BTADocUpdateUser>
    {
        #region - Constants -

        /// <summary>
        /// The wire document type name as used by the communication interface ('UpdateUserDoc').
        /// </summary>
        public const string TypeName = "UpdateUserDoc";

        #endregion

        #region - Properties -

        /// <summary>
        /// The user to update.
        /// </summary>
        public BTADocUpdateUser_User user { get; set; }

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
            // A missing user fails validation, so Serialize throws rather than writing an empty
            // UpdateUserDoc.
            return this.user != null && this.user.Validate();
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
        public override XDocument Serialize(BTADocUpdateUser typedObject)
        {
            XDocument result = null;

            if (typedObject != null)
            {
                // Because Validate checks for null, the user dereference below cannot fail on a
                // missing user.
                if (!typedObject.Validate())
                {
                    throw new InvalidOperationException("Validate failed.");
                }

                // The user's XElement goes inside the UpdateUserDoc element, which itself sits in
                // the shared outer wrapper. User.Serialize revalidates the user on its own.
                result = new XDocument(
                    new XElement(
                        BaseBTADoc<BTADocUpdateUser>.TypeName,
                            new XElement(
                                TypeName,

                                // Required.
                                typedObject.user.Serialize(typedObject.user))));
            }

            // Null only when typedObject was null.
            return result;
        }
        
        /// <summary>
        /// Deserializes an XML wire document as defined by the BTV wire API to a typed object instance.
        /// </summary>
        /// <param name="xdocument">
        /// The XML wire representation of the document.
        /// </param>
        /// <returns>
        /// The typed object instance.
        /// </returns>
        public override BTADocUpdateUser Deserialize(XDocument xdocument)
        {
            // Not supported; always throws.
            throw new NotSupportedException();
        }
        #endregion
    }

}
#pragma warning restore 1591
