/*
 * Builds the XML request that records a user's rating of one item. Serialize validates the
 * instance and nests a SetUserRatingDoc element inside the outer root element named by the base
 * class's TypeName. That element holds one identifier, the rate and the wizard flag. A null
 * argument returns null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
	public class BTADocSetUserRating : BaseBTADoc<BTADocSetUserRating>
	{
		/// <summary>
		/// This hides the inherited BaseBTADoc constant. Inside this class, TypeName means the
		/// inner element, and the outer root is reached through
		/// BaseBTADoc&lt;BTADocSetUserRating&gt;.TypeName.
		/// </summary>
		public const string TypeName = "SetUserRatingDoc";
		public const string PropertyVoDExtID = "VoDExtID";
		public const string PropertyAppExtID = "AppExtID";
		public const string PropertyProgRefNo = "ProgRefNo";
		public const string PropertyRate = "Rate";
		public const string PropertyProfileWizard = "ProfileWizard";

		//VoDExtID,AppExtID ou ProgRefNo
		[DataMember(Name = PropertyVoDExtID)]
		public string VoDExtID;

		[DataMember(Name = PropertyAppExtID)]
		public string AppExtID;

		[DataMember(Name = PropertyProgRefNo)]
		public string ProgRefNo;

		//[R] Rating must be a number between 1 and 5f or 0 
		[DataMember(Name = PropertyRate)]
		public float Rate;

		//[O] To be used (set true) when wizard to set user preferences is used
		[DataMember(Name = PropertyProfileWizard)]
		public bool ProfileWizard;

		public override BTADocSetUserRating Deserialize(XDocument xdocument)
		{
			throw new System.NotImplementedException();
		}

		public override XDocument Serialize(BTADocSetUserRating typedObject)
		{
			XDocument xdocument = null;
			if (typedObject != null)
			{
				if (!typedObject.Validate())
				{
					throw new InvalidOperationException("Validate failed.");
				}

				var xelement = new XElement(TypeName);

				// Only one identifier is written, chosen by priority: VoDExtID if set, else
				// AppExtID, else ProgRefNo. ProgRefNo is written even when it is null, which
				// yields an empty ProgRefNo element.
				if (typedObject.VoDExtID != null)
				{
					xelement.Add(new XElement(PropertyVoDExtID, typedObject.VoDExtID));
				}
				else if (typedObject.AppExtID != null)
				{
					xelement.Add(new XElement(PropertyAppExtID, typedObject.AppExtID));
				}
				else
				{
					xelement.Add(new XElement(PropertyProgRefNo, typedObject.ProgRefNo));
				}

				// LINQ to XML formats the float invariantly, so a Rate of 4.5 becomes
				// <Rate>4.5</Rate>. The bool is written as lower-case true or false.
				xelement.Add(new XElement(PropertyRate, typedObject.Rate));
				xelement.Add(new XElement(PropertyProfileWizard, typedObject.ProfileWizard));

				xdocument = new XDocument(new XElement(BaseBTADoc<BTADocSetUserRating>.TypeName, xelement));
			}

			return xdocument;
		}

		/// <summary>
		/// Accepts every instance, so the validation check in Serialize cannot throw for this type.
		/// </summary>
		public override bool Validate()
		{
			return true;
		}
	}
}
