/*
 * Builds the outgoing stop-recording request document; Deserialize always throws. Serialize
 * validates first, throwing InvalidOperationException when no record id value is present, and
 * returns null for a null argument. The record id becomes an attribute on the StopRecordingDoc
 * element, while the stop marker becomes a child element.
 */
using Selberio.Core;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTADocStopRecording : BaseBTADoc<BTADocStopRecording>
    {
        internal const string TypeName = "StopRecordingDoc";
        internal const string PropertyUserStopTimeMarker = "UserStopTimeMarker";
        internal const string PropertyUserRecordId = "userRecordID";

        #region Public Properties
        public long UserStopTimeMarker { get; set; }
        public T_UserRecordID UserRecordId { get; set; }
        #endregion

        #region Public Method Implementations
        public override bool Validate()
        {
            // The null-conditional makes a null UserRecordId and a UserRecordId with a null Value
            // fail alike.
            return !(this.UserRecordId?.Value == null);
        }

        public override XDocument Serialize(BTADocStopRecording typedObject)
        {
            XDocument xdocument = null;
            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new System.InvalidOperationException("Validate failed.");
                }
                // UserStopTimeMarker is always written, even when never set; then the long default
                // 0 gives the element text "0".
                xdocument = new XDocument(
                                            new XElement(BaseBTADoc<BTADocStopRecording>.TypeName,
                                                new XElement(TypeName,
                                                    new XElement(PropertyUserStopTimeMarker, typedObject.UserStopTimeMarker.ToString()),
                                                    new XAttribute(PropertyUserRecordId, typedObject.UserRecordId.ToString())
                                                )
                                            )
                                  );
            }
            return xdocument;
        }
        public override BTADocStopRecording Deserialize(XDocument xdocument)
        {
            throw new System.NotSupportedException();
        }
        #endregion
    }
}
