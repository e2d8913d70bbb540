/*
 * Describes one rented item by its subtype from T_OCI_Rental_ItemSubType, integer item and
 * transaction ids, start and expiry times, a root category string and an optional display channel
 * number.
 */
using System;

namespace Bellelin.BTA.Model
{
	public class T_OCI_RentedItem
	{
		internal const string PropertyItemSubType = "ItemSubType";
		internal const string PropertyItemId = "ItemID";
		internal const string PropertyRentalTransactionId = "RentalTransactionID";
		internal const string PropertyStartTime = "StartTime";
		internal const string PropertyExpireTime = "ExpireTime";
		internal const string PropertyRootCategory = "RootCategory";
		internal const string PropertyDisplayChannelNumber = "DisplayChannelNumber";
		
		public T_OCI_Rental_ItemSubType ItemSubType { get; set; }
		
		public int ItemId { get; set; }
		
		public int RentalTransactionId { get; set; }
		
		public DateTime StartTime { get; set; }
		
		public DateTime ExpireTime { get; set; }
		
		public string RootCategory { get; set; }
		
		/// <summary>
		/// Nullable, so an item without a channel number keeps null instead of zero.
		/// </summary>
		public int? DisplayChannelNumber { get; set; }
	}
}
