/*
 * Carries one contact's details as settable properties, nearly all plain strings, with a constant
 * naming each one. Nothing is validated or required, so every member starts at its type's default.
 */
using System;

namespace Bellelin.BTA.Model
{
	public class T_OCI_ContactItem
	{
		internal const string PropertyContactName = "ContactName";
		internal const string PropertyContactNickname = "ContactNickname";
		internal const string PropertyIsPrimaryContact = "IsPrimaryContact";
		internal const string PropertyHomePhoneNumber = "HomePhoneNumber";
		internal const string PropertyMobilePhoneNumber = "MobilePhoneNumber";
		internal const string PropertyEmailAddress = "EmailAddress";
		internal const string PropertyGender = "Gender";
		internal const string PropertyBirthDate = "BirthDate";
		internal const string PropertyLastname = "Lastname";
		internal const string PropertyPostalAddress = "PostalAddress";
		internal const string PropertyStreetName = "StreetName";
		internal const string PropertyHouseNumber = "HouseNumber";
		internal const string PropertyBox = "Box";
		internal const string PropertyCity = "City";
		internal const string PropertyPostalCode = "PostalCode";
		
		public string ContactName { get; set; }
		
		public string ContactNickname { get; set; }
		
		/// <summary>
		/// Defaults to false when never set.
		/// </summary>
		public bool IsPrimaryContact { get; set; }
		
		public string HomePhoneNumber { get; set; }
		
		public string MobilePhoneNumber { get; set; }
		
		public string EmailAddress { get; set; }
		
		/// <summary>
		/// Typed as the closed T_Gender set; left unset it is null, which is distinct from
		/// T_Gender.NotDefined.
		/// </summary>
		public T_Gender Gender { get; set; }
		
		/// <summary>
		/// Nullable, so a missing birth date stays null instead of becoming DateTime.MinValue.
		/// </summary>
		public DateTime? BirthDate { get; set; }
		
		public string Lastname { get; set; }
		
		public string PostalAddress { get; set; }
		
		public string StreetName { get; set; }
		
		public string HouseNumber { get; set; }
		
		public string Box { get; set; }
		
		public string City { get; set; }
		
		public string PostalCode { get; set; }
	}
}
