namespace Bellelin.BTA.Model
{
	using System;
	using System.Xml.Linq;

	using Bellelin.Core.Specifications.W3C.XmlSchema;

	/// <summary>
	/// Represents a CheckWatchDoc.
	/// </summary>
	public class BTADocCscCheckWatch : BaseBTADoc<BTADocCscCheckWatch>
	{
		#region Constants and Fields

		/// <summary>
		/// The TypeName.
		/// </summary>
		internal const string TypeName = "CheckWatchDoc";
		
		/// <summary>
		/// The G_URL_MovieItem.
		/// </summary>
		internal const string PropertyUrlMovieItem = "G_URL_MovieItem";
		
		/// <summary>
		/// The G_URL_Recording.
		/// </summary>
		internal const string PropertyUrlRecording = "G_URL_Recording";
		
		/// <summary>
		/// The G_URL_TVChannel.
		/// </summary>
		internal const string PropertyUrlTVChannel = "G_URL_TVChannel";

		/// <summary>
		/// The G_URL_CheckWatch_CUTV.
		/// </summary>
		internal const string PropertyUrlCheckWatchCUTV = "G_URL_CheckWatch_CUTV";
		#endregion


		#region Public Properties

		/// <summary>
		/// Gets or sets G_URL_MovieItem.
		/// </summary>   
		public G_URL_MovieItem UrlMovieItem { get; set; }
		
		/// <summary>
		/// Gets or sets G_URL_Recording.
		/// </summary>   
		public G_URL_Recording UrlRecording { get; set; }
		
		/// <summary>
		/// Gets or sets G_URL_TVChannel.
		/// </summary>   
		public G_URL_TVChannel UrlTvChannel { get; set; }		

		/// <summary>
		/// Gets or sets G_URL_CheckWatch_CUTV.
		/// </summary>   
		public G_URL_CheckWatch_CUTV UrlCheckWatchCutv { get; set; }
		#endregion

		
		#region Public Methods

		/// <summary>
		/// Validate the object. Returns true if ok.
		/// </summary>
		public override bool Validate()
		{
			// check if exactly ONE is specified
			int specifiedCount = (this.UrlMovieItem != null ? 1 : 0) + (this.UrlRecording != null ? 1 : 0) + (this.UrlTvChannel != null ? 1 : 0) + (this.UrlCheckWatchCutv != null ? 1 : 0);
			// Zero or several sources both fail; the later branches rely on exactly one being
			// non-null.
			if (specifiedCount != 1)
			{
				return false; // must specify exactly one
			}
			else if (this.UrlMovieItem != null)
			{
				// Only the single set source is validated; the others are null at this point.
				return this.UrlMovieItem.Validate();
			}
			else if (this.UrlRecording != null)
			{
				return this.UrlRecording.Validate();
			}
			else if (this.UrlTvChannel!=null)
			{
				return this.UrlTvChannel.Validate();
			}
			else
			{
				// Reached only when the other three are null and the count is one, so
				// UrlCheckWatchCutv is non-null here.
				return this.UrlCheckWatchCutv.Validate();
			}
		}

		/// <summary>
		/// Serialize. Returns null if doc is null.
		/// </summary>
		public override XDocument Serialize(BTADocCscCheckWatch typedObject)
		{
			XDocument document = null;
			if (typedObject != null)
			{
				// Validation guarantees exactly one of the four serialize calls below returns
				// content.
				if (!typedObject.Validate()) { throw new InvalidOperationException("Validate failed."); }

				// The ?. calls yield null for unset sources, and LINQ to XML drops null content,
				// so only the chosen source's child nodes appear.
				document = new XDocument(
					new XElement(BaseBTADoc<BTADocCscCheckWatch>.TypeName,
						new XElement(BTADocCscCheckWatch.TypeName,
                            typedObject.UrlMovieItem?.Serialize(typedObject.UrlMovieItem),
                            typedObject.UrlRecording?.Serialize(typedObject.UrlRecording),
                            typedObject.UrlTvChannel?.Serialize(typedObject.UrlTvChannel),
                            typedObject.UrlCheckWatchCutv?.Serialize(typedObject.UrlCheckWatchCutv))));
			}

			return document;
		}

		/// <summary>
		/// Reserved.
		/// </summary>
		public override BTADocCscCheckWatch Deserialize(XDocument xdocument)
		{
			throw new NotImplementedException();
		}

		#endregion
	}
}
