/*
 * Builds the XML request for duplicating a single recording, nesting a DuplicateRecordingDoc
 * element inside the base root element. Validate requires a non-empty record id. Serialize checks
 * it first and throws InvalidOperationException on failure; a null argument returns null.
 */
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTADocDuplicateRecording : BaseBTADoc<BTADocDuplicateRecording>
    {
        internal const string TypeName = "DuplicateRecordingDoc";

        internal const string PropertyDeleteWhenSpaceNeeded = "DeleteWhenSpaceNeeded";
        internal const string PropertyIsPrivate = "Private";
        internal const string PropertyUserRecordId = "userRecordID";

        public bool DeleteWhenSpaceNeeded { get; set; }
        public bool? IsPrivate { get; set; }

        public T_UserRecordID UserRecordId { get; set; }

        public override bool Validate()
        {
            // A null UserRecordId fails, and so does an id whose Value is null or empty.
            return !string.IsNullOrEmpty(this.UserRecordId?.Value);
        }

        public override XDocument Serialize(BTADocDuplicateRecording typedObject)
        {
            XDocument result = null;
            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new InvalidOperationException("Validate failed.");
                }
                // Private is optional: when IsPrivate has no value the conditional yields null,
                // which XElement ignores, so the element is left out. DeleteWhenSpaceNeeded is
                // always written.
                result = new XDocument(new XElement(BaseBTADoc<BTADocDuplicateRecording>.TypeName,
                    new XElement(BTADocDuplicateRecording.TypeName,
                        new XElement(PropertyDeleteWhenSpaceNeeded, typedObject.DeleteWhenSpaceNeeded.ToString().ToLower()),
                        typedObject.IsPrivate.HasValue ? new XElement(PropertyIsPrivate, typedObject.IsPrivate.Value.ToString().ToLower()) : null,
                        new XAttribute(PropertyUserRecordId, typedObject.UserRecordId.Value))));
            }
            return result;
        }

        public override BTADocDuplicateRecording Deserialize(XDocument xdocument)
        {
            throw new NotImplementedException();
        }
    }
}
