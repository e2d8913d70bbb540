/*
 * Describes one rental option by duration, start and end date, and cost; WebAccessRentalItems
 * collects these for each ContentDisplay entry.
 */
using System;
using System.Runtime.Serialization;

namespace Bellelin.SELTANEX.Model
{
    public class WebAccessRentalItem
    {
        public const string PropertyRentalPeriodDuration = "RentalPeriodDuration";
        public const string PropertyRentalPeriodStartDate = "RentalPeriodStartDate";
        public const string PropertyRentalPeriodEndDate = "RentalPeriodEndDate";
        public const string PropertyRentalCost = "RentalCost";

        //<Rental_Item RentalPeriodDuration="2160000000000" RentalPeriodStartDate="2014-01-24T08:23:52.749" RentalPeriodEndDate="2014-02-23T08:23:52.749" RentalCost="2.99"/>
        [DataMember(Name=PropertyRentalPeriodDuration)]
        public long RentalPeriodDuration { get; set; }
        /// <summary>
        /// The duration is stored as a raw long next to the two dates, and nothing here computes it
        /// from them or checks it against them.
        /// </summary>
        [DataMember(Name=PropertyRentalPeriodStartDate)]
        public DateTime RentalPeriodStartDate{ get; set; }
        [DataMember(Name=PropertyRentalPeriodEndDate)]
        public DateTime RentalPeriodEndDate { get; set; }
        /// <summary>
        /// decimal holds a cost such as 2.99 exactly, with no binary rounding.
        /// </summary>
        [DataMember(Name=PropertyRentalCost)]
        public decimal RentalCost { get; set; }
    }
}
