#pragma warning disable 1591

namespace Bellelin.BTA.Model
{
	using System;
	using System.Xml.Serialization;
    using System.Xml.Linq;
    using Bellelin.BTA.Model;
    using System.Runtime.Serialization;

    /// <summary>
    /// Represents the BTV update recording document.
    /// </summary>
    public class BTADocUpdateRecording : BaseBTADoc<BTADocUpdateRecording>
    {
        #region - Constants -

        /// <summary>
        /// The wire document type name as used by the communication interface ('UpdateRecordingDoc').
        /// </summary>
        public const string TypeName = "UpdateRecordingDoc";

        /// <summary>
        /// Deprecated.
        /// </summary>
        public const string PropertyDeleteWhenSpaceNeeded = "DeleteWhenSpaceNeeded";

        /// <summary>
        /// The wire property name as defined in the communication interface ('Private').
        /// </summary>
        public const string PropertyIsPrivate = "Private";

        /// <summary>
        /// The wire property name as defined in the communication interface ('RetentionReq').
        /// </summary>
        public const string PropertyRequestedRetentionType = "RetentionReq";

        /// <summary>
        /// The wire property name as defined in the communication interface ('userRecordID').
        /// </summary>
        public const string PropertyUserRecordId = "userRecordID";

        #endregion

        #region - Properties -

        /// <summary>
        /// Deprecated.
        /// </summary>
        [DataMember(Name = PropertyDeleteWhenSpaceNeeded)]
        public bool? DeleteWhenSpaceNeeded /* optional */ { get; set; }

        /// <summary>
        /// Flag which indicates whether the documents is hidden or visible in the wish list (true
        /// if hidden only to the user (other users in the same account will still see the document)).
        /// Default value is false.
        /// </summary>
        [DataMember(Name = PropertyIsPrivate)]
        public bool? IsPrivate /* optional */ { get; set; }

        /// <summary>
        /// Requested recording retention type. Can only be set when the status of the recording is Scheduled.
        /// </summary>
        [DataMember(Name = PropertyRequestedRetentionType)]
        public T_Retention RequestedRetentionType { get; set; } /* optional */

        /// <summary>
        /// The client transaction id as defined in @ChangeSet.
        /// </summary>
        [DataMember(Name = PropertyUserRecordId)]
        public int UserRecordId { get; set; }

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
            // Always true, so every instance reaches serialization; no field is checked here,
            // including the retention rule about Scheduled recordings, which the service is left
            // to enforce.
            return true;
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
        public override XDocument Serialize(BTADocUpdateRecording typedObject)
        {
            // A null input yields a null document rather than an exception, so callers must handle
            // a null result.
            XDocument result = null;

            if (typedObject != null)
            {
                // Validation runs before any XML is built, so a failing document never produces
                // partial output.
                if (!typedObject.Validate())
                {
                    throw new InvalidOperationException("Validate failed.");
                }

                // Wrapped in the shared outer element from BaseBTADoc, with this type's own
                // element inside it. LINQ to XML drops null content, so each absent optional value
                // leaves no element at all rather than an empty one. Booleans are lower-cased to
                // "true"/"false" because bool.ToString gives "True"/"False". UserRecordId is
                // written as an attribute of the inner element, not a child, and is always present
                // because it is a non-nullable int; 0 is written as "0".
                result = new XDocument(
                    new XElement(BaseBTADoc<BTADocUpdateRecording>.TypeName,
                        new XElement(TypeName,

                            // False only if explicitly specified, otherwise optional.
                            typedObject.DeleteWhenSpaceNeeded is bool
                                ? new XElement(PropertyDeleteWhenSpaceNeeded,
                                    typedObject.DeleteWhenSpaceNeeded.ToString().ToLower())
                                : null,

                            // True only if explicitly specified, otherwise optional.
                            typedObject.IsPrivate is bool
                                ? new XElement(PropertyIsPrivate, typedObject.IsPrivate.ToString().ToLower())
                                : null,

                            // Required if specified.
                            typedObject.RequestedRetentionType != null
                                ? new XElement(PropertyRequestedRetentionType,
                                    typedObject.RequestedRetentionType.Name)
                                : null,

                            // Required.
                            new XAttribute(PropertyUserRecordId, typedObject.UserRecordId.ToString()))));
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
        public override BTADocUpdateRecording Deserialize(XDocument xdocument)
        {
            // This type is write-only; reading a wire document back always throws.
            throw new NotSupportedException();
        }

        #endregion
    }

}
#pragma warning restore 1591
