/*
 * Builds the XML for a recording update. Only the user record ID is required, and it becomes an
 * attribute of the UpdateRecordingDoc element, while each other setting is written as a child
 * element only when it has a value.
 */
using Bellelin.Core;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
   public class BTADocUpdateRecording : BaseBTADoc<BTADocUpdateRecording>
    {
        internal const String TypeName = "UpdateRecordingDoc";
        internal const String PropertyDeleteWhenSpaceNeeded = "DeleteWhenSpaceNeeded";
        internal const String PropertyIsPrivate = "Private";
        internal const String PropertyRequestedRetentionType = "RetentionReq";
        internal const String PropertyUserRecordId = "userRecordID";
        
        public bool? DeleteWhenSpaceNeeded { get; set;}
        public bool? IsPrivate { get; set; }
        public T_Retention RequestedRetentionType { get; set;}
        public T_UserRecordID UserRecordId { get; set;}
        
        public override bool Validate()
		{
			// The record ID is the only requirement. Serialize reads its Value without a null
			// check, so this test keeps that dereference from meeting null.
			return UserRecordId != null;			
		}

		public override XDocument Serialize(BTADocUpdateRecording typedObject)
		{
		    XDocument rval = null;
			
			if (typedObject != null)
			{
				if (!typedObject.Validate())
				{
					throw new InvalidOperationException("Validate failed.");
				}

				rval = new XDocument(new XElement(BaseBTADoc<BTADocUpdateRecording>.TypeName,
                             new XElement(TypeName,
								typedObject.DeleteWhenSpaceNeeded == null ? null : new XElement(PropertyDeleteWhenSpaceNeeded, typedObject.DeleteWhenSpaceNeeded.ToString().ToLower()),
								typedObject.IsPrivate == null ? null : new XElement(PropertyIsPrivate, typedObject.IsPrivate.ToString().ToLower()),
								typedObject.RequestedRetentionType == T_Retention.Undefined ? null : new XElement(PropertyRequestedRetentionType, typedObject.RequestedRetentionType.Value),
								new XAttribute(PropertyUserRecordId, typedObject.UserRecordId.Value)
             	)));
			}
					
			return rval;
		}

		public override BTADocUpdateRecording Deserialize(XDocument xdocument)
		{
			throw new NotImplementedException();
		}
    }
}
