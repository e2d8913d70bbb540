/*
 * Builds the XML request that deletes a series recording. A root element named by the base
 * document type wraps a DeleteSeriesRecording element, which holds the KeepRecordings flag and a
 * userSeriesID attribute. Serialize validates before it builds, so a missing series id throws
 * instead of producing a document.
 */
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTADocDeleteSeriesRecording : BaseBTADoc<BTADocDeleteSeriesRecording>
    {
        internal const string TypeName = "DeleteSeriesRecording";

        internal const string PropertyKeepRecordings = "KeepRecordings";
        internal const string PropertyUserSeriesId = "userSeriesID";

        public bool KeepRecordings { get; set; }

        public T_UserSeriesID UserSeriesId { get; set; }

        public override bool Validate()
        {
            return this.UserSeriesId != null;
        }

        public override XDocument Serialize(BTADocDeleteSeriesRecording typedObject)
        {
            XDocument result = null;
            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new InvalidOperationException("Validate failed.");
                }
                // The flag is written as lower-case "true" or "false", and the attribute is
                // attached to the inner element, not to the root.
                result = new XDocument(new XElement(BaseBTADoc<BTADocDeleteSeriesRecording>.TypeName, new XElement(BTADocDeleteSeriesRecording.TypeName, new XElement(PropertyKeepRecordings, typedObject.KeepRecordings.ToString().ToLower()), new XAttribute(PropertyUserSeriesId, typedObject.UserSeriesId.Value))));
            }
            return result;
        }

        public override BTADocDeleteSeriesRecording Deserialize(XDocument xdocument)
        {
            throw new NotImplementedException();
        }
    }
}
