/*
 * Holds the rental result of an item-rental reply. Parse calls the base parse, then passes the
 * Rental child to the injected rental parser and stores the T_RentalInformation it returns. The
 * public constructor wires in the factory geo-locate and rental parsers, and the protected one
 * lets subclasses supply their own. T_RentalInformation carries the transaction id, times, amount
 * and credit details.
 */
using System;

using Bellelin.BTA.Parsers;

using System.Xml.Linq;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
	public class BTAResponseItemRental : BaseBTAResponse
	{
		public BTAResponseItemRental() : this(ParserFactory.GeoLocateParser, ParserFactory.RentalInformationParser)
		{
		}

		protected BTAResponseItemRental(
			IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser,
			IParser<XElement, T_RentalInformation> rentalInformationParser)
			: base(geoLocateParser)
		{
			// A null rental parser fails here with ArgumentNullException rather than at Parse
			// time. The geo-locate parser goes to the base without a check in this class.
			_RentalInformationParser = rentalInformationParser ?? throw new ArgumentNullException(nameof(rentalInformationParser));
		}

		public const string PropertyRental = "Rental";

		private readonly IParser<XElement, T_RentalInformation> _RentalInformationParser;

		/// <summary>
		/// Parse reads the field directly, so overriding this property does not change the parser
		/// that Parse uses.
		/// </summary>
		protected virtual IParser<XElement, T_RentalInformation> RentalInformationParser
		{
			get { return _RentalInformationParser; }
		}

		[DataMember(Name = PropertyRental)]
		public T_RentalInformation RentalInformation { get; set; }

		public override void Parse(XDocument document)
		{
			base.Parse(document);

			// A missing Rental element reaches the parser as null.
			RentalInformation = _RentalInformationParser.Parse(document.Root.Element(PropertyRental));
		}
	}

	public class T_RentalInformation
	{
		public const string PropertyRentalTransactionId = "RentalTransactionID";

		[DataMember(Name = PropertyRentalTransactionId)]
		public int RentalTransactionId { get; set; }

		public const string PropertyStartTime = "StartTime";

		/// <summary>
		/// Start and expiry times are nullable, so either can hold no time at all.
		/// </summary>
		[DataMember(Name = PropertyStartTime)]
		public DateTime? StartTime { get; set; }

		public const string PropertyExpireTime = "ExpireTime";

		[DataMember(Name = PropertyExpireTime)]
		public DateTime? ExpireTime { get; set; }

		public const string PropertyRentalAmount = "RentalAmount";

		[DataMember(Name = PropertyRentalAmount)]
		public double RentalAmount { get; set; }

		public const string PropertyIsFreeRentalCreditApplied = "FreeRentalCreditApplied";

		[DataMember(Name = PropertyIsFreeRentalCreditApplied)]
		public bool IsFreeRentalCreditApplied { get; set; }

		public const string PropertyFreeRentalsCount = "FreeRentals";

		[DataMember(Name = PropertyFreeRentalsCount)]
		public int FreeRentalsCount { get; set; }

		public const string PropertyAreIncentiveCreditsRedeemed = "IncentiveCreditsRedeemed";

		[DataMember(Name = PropertyAreIncentiveCreditsRedeemed)]
		public bool AreIncentiveCreditsRedeemed { get; set; }

		public const string PropertyIncentiveCounters = "IncentiveCounters";

		[DataMember(Name = PropertyIncentiveCounters)]
		public T_IncentiveCounters IncentiveCounters { get; set; }

		public const string PropertyDCCSpent = "DCCSpent";
		 
		[DataMember(Name = PropertyDCCSpent)]
		public DCCSpent DCCSpent { get; set; }
	}
}
