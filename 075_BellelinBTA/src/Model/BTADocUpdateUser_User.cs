#region Using Directives

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Linq;

using Selberio.Core;

#endregion

namespace Bellelin.BTA.Model
{
	/// <summary>
	/// BTADocUpdateUser_User Class
	/// </summary>
	public class BTADocUpdateUser_User : IValidatable, ISerializer<BTADocUpdateUser_User, XElement>
	{
		
		#region SERIALIZATION CONSTANTS

		/// <summary>
		/// Element name for the user part inside UpdateUserDoc.
		/// </summary>
		internal const string TypeName = "User";
        internal const string PropertyPpin = "PPIN";
        internal const string PropertyNickname = "Nickname";
        internal const string PropertyUiLanguageType = "UILanguageType";
		internal const string PropertyAudioLanguageType = "AudioLanguageType";
		internal const string PropertyApplyParentalControls = "ApplyParentalControls";
		internal const string PropertyLockUnratedShows = "LockUnratedShows";
		internal const string PropertyShowAllTitles = "ShowAllTitles";
        internal const string PropertyShowGuideInformation = "ShowGuideInformation";
        internal const string PropertyRatingsList = "RatingsList";
        internal const string PropertyCatalogLanguageType = "CatalogLanguageType";

        #endregion


        /// <summary>
        /// Gets or sets Ppin
        /// </summary>
        public string Ppin { get; set; }

        /// <summary>
        /// Gets or sets Nickname
        /// </summary>
        public string Nickname { get; set; }

        /// <summary>
        /// Gets or sets Ui language type
        /// </summary>
        public string UiLanguageType { get; set; }

        /// <summary>
        /// Gets or sets Audio language type
        /// </summary>
        public string AudioLanguageType { get; set; }

        /// <summary>
        /// Gets or sets Apply parental controls
        /// </summary>
        public bool ApplyParentalControls { get; set; }

        /// <summary>
        /// Gets or sets "Lock Unrated Shows"
        /// </summary>
        public bool LockUnratedShows { get; set; }

        /// <summary>
        /// Gets or sets Show all titles
        /// </summary>
        public bool ShowAllTitles { get; set; }

        /// <summary>
        /// Gets or sets Show Guide Information
        /// </summary>
        public bool ShowGuideInformation { get; set; }
        
        /// <summary>
		/// Gets or sets a list of ratings
		/// </summary>
		public List<T_RatingInformation> RatingsList { get; set; }

        /// <summary>
        /// Gets or sets CatalogLanguageType
        /// </summary>
        public string CatalogLanguageType { get; set; }



		/// <summary>
		/// Validate element in C#.
		/// </summary>
		/// <returns>Validates the XML element</returns>
		public bool Validate()
		{
		    // Every instance passes; no field is checked here.
		    return true;
		}

		/// <summary>
		/// Serialize object to XML in C#.
		/// </summary>
		/// <param name="typedObject">Object to serialize</param>
		/// <returns>Returns serialized XML object</returns>
		public XElement Serialize(BTADocUpdateUser_User typedObject)
		{
			// Stays null when the argument is null.
			XElement xml = null;

		    if (typedObject != null)
		    {
		        // A failure here throws InvalidDataContractException, unlike the document classes,
		        // which throw InvalidOperationException.
		        if (!typedObject.Validate())
		            throw new InvalidDataContractException("Validate failed.");

		        // RatingsList is always emitted, even when there are no ratings; each rating's own
		        // serialized form is added as a child.
		        var list = new XElement(PropertyRatingsList);
                foreach (T_RatingInformation i in typedObject.RatingsList ?? new List<T_RatingInformation>())
                {
                    list.Add(i.Serialize());
                }

		        // Element order is fixed, with Nickname before PPIN. Boolean values are written by
		        // XElement as "true" or "false", and a null string gives an empty element.
		        xml = new XElement(TypeName,
		            new XElement(PropertyNickname, typedObject.Nickname),
		            new XElement(PropertyPpin, typedObject.Ppin),
		            new XElement(PropertyUiLanguageType, typedObject.UiLanguageType),
		            new XElement(PropertyAudioLanguageType, typedObject.AudioLanguageType),
		            new XElement(PropertyApplyParentalControls, typedObject.ApplyParentalControls),
		            new XElement(PropertyLockUnratedShows, typedObject.LockUnratedShows),
		            new XElement(PropertyShowAllTitles, typedObject.ShowAllTitles),
		            new XElement(PropertyShowGuideInformation, typedObject.ShowGuideInformation),
		            list,
		            new XElement(PropertyCatalogLanguageType, typedObject.CatalogLanguageType)
		        );
		    }

		    return
		        xml;
		}

	    /// <summary>
	    /// A non-matching argument arrives as null through the cast, which yields null.
	    /// </summary>
	    public object Serialize(object typedObject)
	    {
	        return
	            Serialize(typedObject as BTADocUpdateUser_User);
	    }

	    public object Deserialize(object serialized)
	    {
	        throw new NotImplementedException();
	    }

		/// <summary>
		/// Deserialize element in C#.
		/// </summary>
		/// <param name="serialized">Serialized object to deserialize</param>
		/// <returns>The deserialized object</returns>
		public BTADocUpdateUser_User Deserialize(XElement serialized)
		{
			throw new NotImplementedException();
		}		
	}
}
