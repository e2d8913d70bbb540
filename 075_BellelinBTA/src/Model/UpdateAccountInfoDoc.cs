/*
 * Builds the XML for an account settings update in which every field is optional. Each scalar
 * becomes an element only when set, and the ratings list and user-defined fields serialize
 * themselves as nested elements. Validation runs from the document into those two collections and
 * into each Field, so any invalid part stops serialization with InvalidOperationException before
 * XML is produced. The order of elements in the output is fixed by the constructor call, not by
 * which values are set.
 */
using Selberio.Core;
using Bellelin.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTADocUpdateAccountInfo : BaseBTADoc<BTADocUpdateAccountInfo>
    {
        internal const String TypeName = "UpdateAccountInfoDoc";
        internal const String PropertyAccountPIN = "AccountPIN";
        internal const String PropertyPurchasePIN = "PurchasePIN";
        internal const String PropertyEnablePurchasePIN = "EnablePurchasePIN";
        internal const String PropertyUILanguageType = "UILanguageType";
        internal const String PropertyAudioLanguageType = "AudioLanguageType";
        internal const String PropertyShowGuideInformation = "ShowGuideInformation";
        internal const String PropertyOptIn = "OptIn";
        internal const String PropertyApplyParentalControls = "ApplyParentalControls";
        internal const String PropertyLockUnratedShows = "LockUnratedShows";
        internal const String PropertyShowAllTitles = "ShowAllTitles";
        internal const String PropertyRatingsList = "RatingsList";
        internal const String PropertyUserDefinedFields = "UserDefinedFields";
        internal const String PropertyCatalogLanguageType = "CatalogLanguageType";

        public string AccountPIN { get; set; }
        public string PurchasePIN { get; set; }		
		public bool? EnablePurchasePIN { get; set; }
		public string UILanguageType { get; set; }
		public string AudioLanguageType { get; set; }
		public bool? ShowGuideInformation { get; set; }
		public string OptIn { get; set; }		
		public bool? ApplyParentalControls { get; set; }		
		public bool? LockUnratedShows { get; set; }		
		public bool? ShowAllTitles { get; set; }		
        public RatingsList RatingList { get; set; }		
        public UserDefinedFields UserDefinedFields { get; set; }		
		public string CatalogLanguageType { get; set; }
		
		public override bool Validate()
		{			
			// An absent collection counts as valid through ?? true, but a present one must pass
			// its own check. For example, a UserDefinedFields list that is empty, or that holds a
			// Field with no Name, makes the whole document invalid.
			return (RatingList?.IsValid() ?? true) && (UserDefinedFields?.IsValid() ?? true);
		}

		public override XDocument Serialize(BTADocUpdateAccountInfo typedObject)
		{
		    XDocument rval = null;
			
			if (typedObject != null)
			{
				if (!typedObject.Validate())
				{
					throw new InvalidOperationException("Validate failed.");
				}

				// Booleans are written through ToString and ToLower, giving true or false.
				// CatalogLanguageType is placed last, after the two nested collections.
				rval = new XDocument(new XElement(BaseBTADoc<BTADocUpdateAccountInfo>.TypeName,
                             new XElement(TypeName,
								typedObject.AccountPIN == null ? null : new XElement(PropertyAccountPIN, typedObject.AccountPIN),
								typedObject.PurchasePIN == null ? null : new XElement(PropertyPurchasePIN, typedObject.PurchasePIN),
								typedObject.EnablePurchasePIN == null ? null : new XElement(PropertyEnablePurchasePIN, typedObject.EnablePurchasePIN.ToString().ToLower()),
								typedObject.UILanguageType == null ? null : new XElement(PropertyUILanguageType, typedObject.UILanguageType),
								typedObject.AudioLanguageType == null ? null : new XElement(PropertyAudioLanguageType, typedObject.AudioLanguageType),
								typedObject.ShowGuideInformation == null ? null : new XElement(PropertyShowGuideInformation, typedObject.ShowGuideInformation.ToString().ToLower()),
								typedObject.OptIn == null ? null : new XElement(PropertyOptIn, typedObject.OptIn),
								typedObject.ApplyParentalControls == null ? null : new XElement(PropertyApplyParentalControls, typedObject.ApplyParentalControls.ToString().ToLower()),
								typedObject.LockUnratedShows == null ? null : new XElement(PropertyLockUnratedShows, typedObject.LockUnratedShows.ToString().ToLower()),
								typedObject.ShowAllTitles == null ? null : new XElement(PropertyShowAllTitles, typedObject.ShowAllTitles.ToString().ToLower()),
								typedObject.RatingList?.Serialize(),
								typedObject.UserDefinedFields?.Serialize(),
								typedObject.CatalogLanguageType == null ? null : new XElement(PropertyCatalogLanguageType, typedObject.CatalogLanguageType)
             	)));
			}
					
			return rval;
		}

		public override BTADocUpdateAccountInfo Deserialize(XDocument xdocument)
		{
			throw new NotImplementedException();
		}
    }

    /// <summary>
    /// One name and value pair. Both strings are required, but empty strings pass since only null
    /// is checked.
    /// </summary>
    public class Field : ISerializable<XElement>, Bellelin.Core.Validation.IValidatable
    {
        internal const String TypeName = "Field";
        internal const String PropertyValue = "Value";
        internal const String PropertyName = "Name";

        public string Value { get; set; }
        public string Name { get; set; }

        public bool IsValid()
        {
            return this.Name != null && this.Value != null;
        }

        /// <summary>
        /// Throws rather than returning null when a part is missing, unlike the document classes,
        /// which return null only for a null argument.
        /// </summary>
        public XElement Serialize()
        {
            if (!this.IsValid())
            {
                throw new InvalidOperationException("Validate failed.");
            }

            // Name is written before Value whatever the property order, giving a Field element
            // with a Name child and then a Value child.
            return new XElement(TypeName,
                new XElement(PropertyName, this.Name),
				new XElement(PropertyValue, this.Value)
            );            
        }

        public void Deserialize(XElement serialized)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// A list of Field entries that must contain at least one entry, each valid on its own.
    /// </summary>
    public class UserDefinedFields : List<Field>, ISerializable<XElement>, Bellelin.Core.Validation.IValidatable
    {
        internal const String TypeName = "UserDefinedFields";

        public bool IsValid()
        {
            // Any() guards the empty case because All() on an empty list returns true; with this
            // guard an empty list is rejected.
            return this.Any() ? this.All(a => a.IsValid()) : false;
        }

        public XElement Serialize()
        {
            if (!this.IsValid())
            {
                throw new InvalidOperationException("Validate failed.");
            }

            // Each Field serializes itself in list order. IsValid has already checked every entry,
            // so their own checks do not throw here.
            return new XElement(TypeName, this.Select(a => a.Serialize()));
        }

        public void Deserialize(XElement serialized)
        {
            throw new NotImplementedException();
        }
    }
}
