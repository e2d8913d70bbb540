namespace Bellelin.BTA.Model
{
	using System;
	using System.Xml.Linq;

	using Bellelin.Core.Specifications.W3C.XmlSchema;

	/// <summary>
	/// Represents a CscStartWatchDoc.
	/// </summary>
	public class BTADocCscStartWatch : BaseBTADoc<BTADocCscStartWatch>
	{
		#region Constants and Fields

		/// <summary>
		/// The TypeName.
		/// </summary>
		internal const string TypeName = "CscStartWatchDoc";
		
		/// <summary>
		/// The G_URL_MovieItem.
		/// </summary>
		internal const string PropertyUrlMovieItem = "G_URL_MovieItem";
		
		/// <summary>
		/// The G_URL_CscRecording.
		/// </summary>
		internal const string PropertyUrlCscRecording = "G_URL_CscRecording";
		
		/// <summary>
		/// The G_URL_TVChannel.
		/// </summary>
		internal const string PropertyUrlTVChannel = "G_URL_TVChannel";

		/// <summary>
		/// The G_AiredProgram_B.
		/// </summary>
		internal const string PropertyAiredProgram = "G_AiredProgram_B";

		/// <summary>
		/// The CSCUniqueID.
		/// </summary>
		internal const string PropertyUniqueId = "CSCUniqueID";
		#endregion


		#region Public Properties
		/// <summary>
		/// Gets or sets G_URL_MovieItem.
		/// </summary>   
		public G_URL_MovieItem UrlMovieItem { get; set; }
		
		/// <summary>
		/// Gets or sets G_URL_CscRecording.
		/// </summary>   
		public G_URL_CSCRecording UrlCscRecording { get; set; }
		
		/// <summary>
		/// Gets or sets G_URL_TVChannel.
		/// </summary>   
		public G_URL_TVChannel UrlTvChannel { get; set; }		

		/// <summary>
		/// Gets or sets G_AiredProgram_B.
		/// </summary>   
		public G_AiredProgram_B AiredProgram { get; set; }
		/// <summary>
		/// Gets or sets CSCUniqueID.
		/// </summary>   
		public string UniqueId { get; set; }
		#endregion

		
		#region Public Methods

		/// <summary>
		/// Validate the object. Returns true if ok.
		/// </summary>
		public override bool Validate()
		{
			// Counted before the UniqueId check, but only used when UniqueId is present.
			int specifiedCount = (this.UrlMovieItem != null ? 1 : 0) + (this.UrlCscRecording != null ? 1 : 0) + (this.UrlTvChannel != null ? 1 : 0) + (this.AiredProgram != null ? 1 : 0);
			// UniqueId is required on top of the single source, unlike the check-watch document.
			if (this.UniqueId == null)
			{
				return false;
			}
			// check if exactly ONE is specified
			else if (specifiedCount != 1)
			{
				// Zero or several sources fail; the branches below assume exactly one is set.
				return false; // must specify exactly one
			}
			else if (this.UrlMovieItem != null)
			{
				return this.UrlMovieItem.Validate();
			}
			else if (this.UrlCscRecording != null)
			{
				return this.UrlCscRecording.Validate();
			}
            else if (this.UrlTvChannel != null)
			{
				return this.UrlTvChannel.Validate();
			}
			else
			{
				// Reached only when the other three are null, so AiredProgram is non-null here.
				return this.AiredProgram.Validate();
			}
		}

		/// <summary>
		/// Serialize. Returns null if doc is null.
		/// </summary>
		public override XDocument Serialize(BTADocCscStartWatch typedObject)
		{
			XDocument document = null;
			if (typedObject != null)
			{
				if (!typedObject.Validate()) { throw new InvalidOperationException("Validate failed."); }

				// Source nodes come first and CSCUniqueID last; null serializations from unset
				// sources are dropped by LINQ to XML.
				document = new XDocument(
					new XElement(BaseBTADoc<BTADocCscStartWatch>.TypeName,
						new XElement(BTADocCscStartWatch.TypeName,
							typedObject.UrlMovieItem?.Serialize(typedObject.UrlMovieItem),
							typedObject.UrlCscRecording?.Serialize(typedObject.UrlCscRecording),
							typedObject.UrlTvChannel?.Serialize(typedObject.UrlTvChannel),
							typedObject.AiredProgram?.Serialize(typedObject.AiredProgram),
						    new XElement(PropertyUniqueId, typedObject.UniqueId)
                    ))); 
			}

			return document;
		}

		/// <summary>
		/// Reserved.
		/// </summary>
		public override BTADocCscStartWatch Deserialize(XDocument xdocument)
		{
			throw new NotImplementedException();
		}

		#endregion
	}
}
