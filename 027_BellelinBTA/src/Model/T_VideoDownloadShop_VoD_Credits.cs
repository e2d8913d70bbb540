/*
 * Holds data-only records for credits and credit types with their wire names, plus list types that
 * carry a count value next to their items.
 */
namespace Bellelin.BTA.Model
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    public class T_DccCredit
    {
        [DataMember(Name = "DccCreditTypeID")]
        public int DccCreditTypeId { get; set; }

        /// <summary>
        /// DateTime is not nullable, so an unset validity bound reads as DateTime.MinValue.
        /// </summary>
        [DataMember(Name = "ValidityStart")]
        public DateTime ValidityStart { get; set; }

        [DataMember(Name = "ValidityEnd")]
        public DateTime ValidityEnd { get; set; }

        [DataMember(Name = "DccID")]
        public int DccId { get; set; }

        public const string PropertyDccCreditTypeId = "DccCreditTypeID";
        public const string PropertyValidityStart = "ValidityStart";
        public const string PropertyValidityEnd = "ValidityEnd";
        public const string PropertyDccId = "DccID";
    }

    public class T_DccCreditList : List<T_DccCredit>
    {
        /// <summary>
        /// Held apart from the inherited Count, which counts only the items actually in the list;
        /// this class does not keep the two equal.
        /// </summary>
        [DataMember(Name = "count")]
        public int CountByServer { get; set; }
        /// <summary>
        /// Names each list item's element, while PropertyCount names the count value.
        /// </summary>
        public const string PropertyListItem = "DccCredit";
        public const string PropertyCount = "count";
    }

    public class T_DccCreditType
    {
        [DataMember(Name = "MaxMoviePrice")]
        public double MaximumMoviePrice { get; set; }

        /// <summary>
        /// A reference property, so it stays null when the data carries no display names.
        /// </summary>
        [DataMember(Name = "DisplayNames")]
        public T_DisplayNames DisplayNames { get; set; }

        [DataMember(Name = "RootCatExtID")]
        public string RootCategoryExternalId { get; set; }

        [DataMember(Name = "DccTypeID")]
        public int DccTypeId { get; set; }

        [DataMember(Name = "DccName")]
        public string DccName { get; set; }

        public const string PropertyMaximumMoviePrice = "MaxMoviePrice";
        public const string PropertyDisplayNames = "DisplayNames";
        public const string PropertyRootCategoryExternalId = "RootCatExtID";
        public const string PropertyDccTypeId = "DccTypeID";
        public const string PropertyDccName = "DccName";
    }

    public class T_DccCreditTypeList : List<T_DccCreditType>
    {
        /// <summary>
        /// Kept separate from the inherited Count, in the same way as in T_DccCreditList.
        /// </summary>
        [DataMember(Name = "count")]
        public int CountByServer { get; set; }
        public const string PropertyListItem = "DccCreditType";
        public const string PropertyCount = "count";
    }
}
