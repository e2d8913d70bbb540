/*
 * Lists a customer's current rented items together with a free-rentals count and the incentive
 * counters.
 */
namespace Bellelin.BTA.Model
{
	using System.Collections.Generic;
	using Selberio.Core;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	
		/// <summary>
		/// List of current rented items.
		/// </summary>
		public class T_Rented
		{
			public const string PropertyRentedItems = "RentedItems";
			/// <summary>
			/// Item name for each entry inside RentedItems, which is a separate name from the
			/// container itself.
			/// </summary>
			public const string PropertyRentedListItem = "RentedItem";
			public const string PropertyFreeRentals = "FreeRentals";
			/// <summary>
			/// Code refers to this constant as PropertyIncentiveCoutners; its value is
			/// IncentiveCounters.
			/// </summary>
			public const string PropertyIncentiveCoutners = "IncentiveCounters";
			[DataMember(Name=PropertyRentedItems)]
			public List<T_RentedItem> RentedItems { get; set; }
		
			[DataMember(Name=PropertyFreeRentals)]
			public int FreeRentals { get; set; }
		
			[DataMember(Name=PropertyIncentiveCoutners)]
			public T_IncentiveCounters IncentiveCounters { get; set; }
		
		}
		
}
