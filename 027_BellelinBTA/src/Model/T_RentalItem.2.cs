/*
 * One rental offer's terms: the period in minutes and in hours, a start and end date, a duration
 * and a decimal cost. The two period fields are nullable, so either can be absent.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;


namespace Bellelin.BTA.Model
{
    public class T_RentalItem
    {
        /// <summary>
        /// The wire name is just "RentalPeriod"; the minutes unit comes only from the constant and
        /// property names.
        /// </summary>
        public const string PropertyRentalPeriodInMinutes = "RentalPeriod";
        public const string PropertyRentalPeriodStartDate = "RentalPeriodStartDate";
        public const string PropertyRentalPeriodEndDate = "RentalPeriodEndDate";
        public const string PropertyRentalPeriodHours = "RentalPeriodHours";
        public const string PropertyRentalPeriodDuration = "RentalPeriodDuration";
        public const string PropertyRentalCost = "RentalCost";

        [DataMember(Name = T_RentalItem.PropertyRentalPeriodInMinutes)]
        public Int64? RentalPeriodInMinutes { get; set; }

        /// <summary>
        /// Non-nullable dates default to DateTime.MinValue, and nothing checks that the end date
        /// follows the start date.
        /// </summary>
        [DataMember(Name = T_RentalItem.PropertyRentalPeriodStartDate)]
        public DateTime RentalPeriodStartDate { get; set; }

        [DataMember(Name = T_RentalItem.PropertyRentalPeriodEndDate)]
        public DateTime RentalPeriodEndDate { get; set; }

        /// <summary>
        /// Nullable, like RentalPeriodInMinutes; nothing keeps hours and minutes consistent with
        /// each other.
        /// </summary>
        [DataMember(Name = T_RentalItem.PropertyRentalPeriodHours)]
        public Int64? RentalPeriodHours { get; set; }

        /// <summary>
        /// Not nullable, so an unset duration reads as 0.
        /// </summary>
        [DataMember(Name = T_RentalItem.PropertyRentalPeriodDuration)]
        public Int64 RentalPeriodDuration { get; set; }

        /// <summary>
        /// A decimal holds the cost exactly, while InvoicePrice uses double.
        /// </summary>
        [DataMember(Name = T_RentalItem.PropertyRentalCost)]
        public decimal RentalCost { get; set; }
    }
}
