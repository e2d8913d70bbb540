namespace Bellelin.BTA.Model
{
	using System;
	using Selberio.Core;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	
		/// <summary>
		/// Structure of rented item.
		/// </summary>
		public class T_RentedItem
		{
			/// <summary>
			/// The item types are exclusive in practice. RentedMovie, RentedPpv, WebAccessRef or
			/// AppRef says which kind of item this is, and the others are null.
			/// </summary>
			public const string PropertyRentalTransactionId = "RentalTransactionID";
			/// <summary>
			/// StartTime and ExpireTime are non-nullable, so a missing element reads as
			/// DateTime.MinValue.
			/// </summary>
			public const string PropertyStartTime = "StartTime";
			public const string PropertyExpireTime = "ExpireTime";
			public const string PropertyRentedMovie = "RentedMovie";
			public const string PropertyRentedPpv = "RentedPPV";
			public const string PropertyWebAccessRef = "WebAccessRef";
			public const string PropertyAppRef = "AppRef";
			public const string PropertyDCCSpent = "DCCSpent";
			/// <summary>
			/// Identifier of rental transaction.
			/// </summary>
			[DataMember(Name=PropertyRentalTransactionId)]
			public int RentalTransactionId { get; set; }
		
			/// <summary>
			/// Start time of item for the transaction.
			/// </summary>
			[DataMember(Name=PropertyStartTime)]
			public DateTime StartTime { get; set; }
		
			/// <summary>
			/// End time of item for the transaction.
			/// </summary>
			[DataMember(Name=PropertyExpireTime)]
			public DateTime ExpireTime { get; set; }
		
			/// <summary>
			/// Container element content details of a rented movie.
			/// </summary>
			[DataMember(Name=PropertyRentedMovie)]
			public G_RentedMovie RentedMovie { get; set; }
		
			/// <summary>
			/// Container element content details of a rented PPV.
			/// </summary>
			[DataMember(Name=PropertyRentedPpv)]
			public G_RentedPpv RentedPpv { get; set; }
		
			[DataMember(Name=PropertyWebAccessRef)]
			public T_WebAccess_ref WebAccessRef { get; set; }
		
			[DataMember(Name=PropertyAppRef)]
			public T_App_ref AppRef { get; set; }
		
			/// <summary>
			/// "DCCSpent" maps to DccSpent, with different casing from the wire name.
			/// </summary>
			[DataMember(Name=PropertyDCCSpent)]
			public DCCSpent DccSpent { get; set; }
		
		}
		
}
