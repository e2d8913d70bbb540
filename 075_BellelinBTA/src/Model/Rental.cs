/*
 * Data types for rentals. G_RentedMovie and G_RentedPpv describe what was rented, and T_RentedItem
 * ties either one, or a web access or app reference, to a transaction id and a start and expire
 * time. T_Rented collects the rented items with a free-rental count and incentive counters.
 * T_RentalTransaction records one charge with its type, rating and payment type, and
 * RentalTransactionList and T_SubscriberBillingInfo gather those transactions under an account.
 * T_FreeRentalType is a closed set of free-rental kinds built like a type-safe enumeration.
 */
namespace Bellelin.BTA.Model
{
    using System;
	using System.Diagnostics;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;

	public class G_RentedMovie
	{
		public T_Movie_ref MovieRef { get; set; }

		public string RootCategory { get; set; }

		internal const string PropertyMovieRef   = "MovieRef";
		internal const string PropertyRootCategory = "RootCategory";

		public G_RentedMovie()
		{ }
	}

	/// <summary>
	/// A pay-per-view rental is identified by a channel reference, the channel number shown to the
	/// user and a program reference number.
	/// </summary>
	public class G_RentedPpv
	{
		public T_Channel_ref ChannelRef { get; set; }

		/// <summary>
		/// This is a non-nullable Int32, so an unset value reads as 0, not as absent.
		/// </summary>
		public Int32 DisplayChannelNumber { get; set; }

		public string ProgramReferenceNumber { get; set; }

		internal const string PropertyChannelRef              = "ChannelRef";
		internal const string PropertyDisplayChannelNumber    = "DisplayChannelNumber";
		/// <summary>
		/// The property is ProgramReferenceNumber, but its field name is the shorter ProgRefNo.
		/// </summary>
		internal const string PropertyProgramReferenceNumber  = "ProgRefNo";

		public G_RentedPpv()
		{ }
	}

	/// <summary>
	/// A list of T_RentalTransaction. PropertyListItem names each item, and the collection
	/// constructor copies an existing sequence.
	/// </summary>
	public class RentalTransactionList : List<T_RentalTransaction>
	{
		internal const string PropertyListItem = "RentalTransaction";

		public RentalTransactionList()
		{ }

		public RentalTransactionList(IEnumerable<T_RentalTransaction> collection) : base(collection)
        { }
	}

	/// <summary>
	/// Because the constructor is private, only the three static instances exist. Each pairs a
	/// readable Name with a short internal Value; for example, DedicatedCategoryCredit carries DCC
	/// and FreeCreditCounter carries FCC.
	/// </summary>
	[DebuggerDisplay("{Name}")]
	public sealed class T_FreeRentalType
	{
        /// <summary>
        /// Null marks an unset free-rental type and is left out of Values.
        /// </summary>
        public static readonly T_FreeRentalType Undefined = null;

        public static readonly T_FreeRentalType DedicatedCategoryCredit = new T_FreeRentalType("DedicatedCategoryCredit", "DCC");
        public static readonly T_FreeRentalType FreeCreditCounter       = new T_FreeRentalType("FreeCreditCounter",       "FCC");
        public static readonly T_FreeRentalType Incentive               = new T_FreeRentalType("Incentive",               "Incentive");

        public static readonly IEnumerable<T_FreeRentalType> Values = new ReadOnlyCollection<T_FreeRentalType>(new[]
        {
            DedicatedCategoryCredit,
            FreeCreditCounter,
            Incentive
        });

        private T_FreeRentalType(string name, string value)
        {
            Name  = name  ?? throw new ArgumentNullException(nameof(name));
            Value = value ?? throw new ArgumentNullException(nameof(value));
        }

        internal string Value { get; }

        public string Name { get; }

        /// <summary>
        /// Adds the type name as a prefix, so FreeCreditCounter prints as
        /// T_FreeRentalType.FreeCreditCounter, while the Value code stays internal.
        /// </summary>
        public override string ToString()
        {
            return "T_FreeRentalType." + Name;
        }
    }

	public class T_RentalTransaction
	{
		/// <summary>
		/// DateTime and ExpDateTime are non-nullable, so an unset one reads as DateTime.MinValue;
		/// ChargeAmount is a Double that defaults to 0.
		/// </summary>
		public DateTime DateTime { get; set; }
		public DateTime ExpDateTime { get; set; }
		public string ContentItemName { get; set; }
		public Double ChargeAmount { get; set; }
		public T_TransactionType TransactionType { get; set; }
		public T_RatingType ContentRatingType { get; set; }
		public string ContentRating { get; set; }
		public T_PaymentType PaymentType { get; set; }

		internal const string PropertyDateTime        = "DateTime";
		internal const string PropertyExpDateTime     = "ExpDateTime";
		internal const string PropertyContentItemName = "ContentItemName";
		internal const string PropertyChargeAmount    = "ChargeAmount";
		internal const string PropertyTransactionType = "TransactionType";
		internal const string PropertyContentRatingType = "ContentRatingType";
		internal const string PropertyContentRating   = "ContentRating";
		internal const string PropertyPaymentType     = "PaymentType";

		public T_RentalTransaction()
		{ }
	}

	public class T_Rented
	{
		/// <summary>
		/// RentedItems has no initializer and stays null until assigned. PropertyRentedListItem
		/// gives the name of each item, and PropertyRentedItems gives the name of the list itself.
		/// </summary>
		public List<T_RentedItem> RentedItems { get; set; }
		public Int32 FreeRentals { get; set; }
		public T_IncentiveCounters IncentiveCounters { get; set; }

		internal const string PropertyRentedItems = "RentedItems";
		internal const string PropertyRentedListItem = "RentedItem";
		internal const string PropertyFreeRentals = "FreeRentals";
		internal const string PropertyIncentiveCoutners = "IncentiveCounters";

		public T_Rented()
		{ }
	}

	/// <summary>
	/// In one rental entry, RentedMovie, RentedPpv, WebAccessRef and AppRef are separate reference
	/// properties, each null unless set, next to non-nullable start and expire times.
	/// </summary>
	public class T_RentedItem
	{
		public T_ID RentalTransactionId { get; set; }
		public DateTime StartTime { get; set; }
		public DateTime ExpireTime { get; set; }
		public G_RentedMovie RentedMovie { get; set; }
		public G_RentedPpv RentedPpv { get; set; }
		public T_WebAccess_ref WebAccessRef { get; set; }
		public T_App_ref AppRef { get; set; }
		public DCCSpent DccSpent { get; set; }

		internal const string PropertyRentalTransactionId = "RentalTransactionID";
		internal const string PropertyStartTime         = "StartTime";
		internal const string PropertyExpireTime        = "ExpireTime";
		internal const string PropertyRentedMovie       = "RentedMovie";
		internal const string PropertyRentedPpv         = "RentedPPV";
		internal const string PropertyWebAccessRef      = "WebAccessRef";
		internal const string PropertyAppRef              = "AppRef";
		internal const string PropertyDCCSpent            = "DCCSpent";

		public T_RentedItem()
		{ }
	}

	/// <summary>
	/// The billing record holds the account number, name and address lines, a history length in
	/// days and the transaction list. AccountHistoryDays is an int, so unset reads as 0, and
	/// RentalTransactionList stays null until assigned.
	/// </summary>
	public class T_SubscriberBillingInfo
	{
		public string SubscriberAccountNumber { get; set; }
		public string Name { get; set; }
		public string AddressLine1 { get; set; }
		public string AddressLine2 { get; set; }
		public string AddressCity { get; set; }
		public string AddressState { get; set; }
		public string PostalCode { get; set; }
		public int AccountHistoryDays { get; set; }
		public RentalTransactionList RentalTransactionList { get; set; }

		internal const string PropertySubscriberAccountNumber = "SubscriberAccountNumber";
		internal const string PropertyName                    = "Name";
		internal const string PropertyAddressLine1            = "AddressLine1";
		internal const string PropertyAddressLine2            = "AddressLine2";
		internal const string PropertyAddressCity             = "AddressCity";
		internal const string PropertyAddressState            = "AddressState";
		internal const string PropertyPostalCode              = "PostalCode";
		internal const string PropertyAccountHistoryDays      = "AccountHistoryDays";
		internal const string PropertyRentalTransactionList   = "RentalTransactionList";

		public T_SubscriberBillingInfo()
		{ }
	}
}
