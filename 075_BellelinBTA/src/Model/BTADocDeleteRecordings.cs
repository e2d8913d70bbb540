namespace Bellelin.BTA.Model
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Xml.Linq;

	using Bellelin.Core.Specifications.W3C.XmlSchema;

    /// <summary>
    /// Represents a DeleteRecordingsDoc.
    /// </summary>
    public class BTADocDeleteRecordings : BaseBTADoc<BTADocDeleteRecordings>
	{
        #region Constants and Fields


        /// <summary>
        /// The Recording.
        /// </summary>
        internal const string PropertyRecordingListItem = "Recording";

        /// <summary>
        /// The TypeName.
        /// </summary>
        internal const string TypeName = "DeleteRecordingsDoc";

		#endregion


		#region Public Properties


		/// <summary>
		/// Gets or sets RecordingList.
		/// </summary>   
		public List<T_RecordingSelect> Recordings { get; set; }
		#endregion


		#region Public Methods

		/// <summary>
		/// Validate the object. Returns true if ok.
		/// </summary>
		public override bool Validate()
		{
            // A null or empty list fails; the individual recordings are not validated here.
            return (this.Recordings != null) && (this.Recordings.Count != 0);
		}

		/// <summary>
		/// Serialize. Returns null if doc is null.
		/// </summary>
		public override XDocument Serialize(BTADocDeleteRecordings typedObject)
		{
			XDocument document = null;
			if (typedObject != null)
			{
				// Throws before building XML for a missing or empty recording list.
				if (!typedObject.Validate()) { throw new InvalidOperationException("Validate failed."); }

				// Each recording serializes itself directly under DeleteRecordingsDoc, keeping
				// list order; duplicates are sent as given.
				document = new XDocument(
					new XElement(BaseBTADoc<BTADocDeleteRecordings>.TypeName,
						new XElement(BTADocDeleteRecordings.TypeName,
							typedObject.Recordings.Select(r=>r.Serialize(r)))));
			}
			return document;
		}

		/// <summary>
		/// Reserved.
		/// </summary>
		public override BTADocDeleteRecordings Deserialize(XDocument xdocument)
		{
			throw new NotImplementedException();
		}

		#endregion
	}
}
