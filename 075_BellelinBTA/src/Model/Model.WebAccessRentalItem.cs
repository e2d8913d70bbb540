/*
 * One rental entry: a duration as a long, start and end DateTime values, and a decimal cost.
 * Nothing ties the duration to the gap between the two dates; each is set separately.
 */
using System;

namespace Bellelin.BTA.Model
{
    public class WebAccessRentalItem
    {
        internal const string PropertyRentalPeriodDuration = "RentalPeriodDuration";
        internal const string PropertyRentalPeriodStartDate = "RentalPeriodStartDate";
        internal const string PropertyRentalPeriodEndDate = "RentalPeriodEndDate";
        internal const string PropertyRentalCost = "RentalCost";

        public long RentalPeriodDuration { get; set; }
        public DateTime RentalPeriodStartDate { get; set; }
        public DateTime RentalPeriodEndDate { get; set; }
        public decimal RentalCost { get; set; }
    }
}
