/*
 * Holds the details of one rental: the transaction id, optional start and expiry times, the
 * amount, the free-rental and incentive flags and counters, and the DCC spending record.
 */
using System;

namespace Bellelin.BTA.Model
{
    public class T_RentalInformation
    {
        internal const string PropertyRentalTransactionId = "RentalTransactionID";

        internal const string PropertyStartTime = "StartTime";

        internal const string PropertyExpireTime = "ExpireTime";

        internal const string PropertyRentalAmount = "RentalAmount";

        /// <summary>
        /// Several name constants differ from their property names: IsFreeRentalCreditApplied pairs
        /// with FreeRentalCreditApplied, FreeRentalsCount with FreeRentals, and
        /// AreIncentiveCreditsRedeemed with IncentiveCreditsRedeemed.
        /// </summary>
        internal const string PropertyIsFreeRentalCreditApplied = "FreeRentalCreditApplied";

        internal const string PropertyFreeRentalsCount = "FreeRentals";

        internal const string PropertyAreIncentiveCreditsRedeemed = "IncentiveCreditsRedeemed";

        internal const string PropertyIncentiveCounters = "IncentiveCounters";

        internal const string PropertyDCCSpent = "DCCSpent";


        public int RentalTransactionId { get; set; }

        /// <summary>
        /// Nullable, so an unset time stays null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? StartTime { get; set; }

        public DateTime? ExpireTime { get; set; }

        public double RentalAmount { get; set; }

        public bool IsFreeRentalCreditApplied { get; set; }

        public int FreeRentalsCount { get; set; }

        public bool AreIncentiveCreditsRedeemed { get; set; }

        public T_IncentiveCounters IncentiveCounters { get; set; }

        public DCCSpent DCCSpent { get; set; }
    }
}
