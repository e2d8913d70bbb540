/*
 * Describes one user-defined field with every part held as a list: names, display descriptions,
 * values, Usage entries, UdfRule entries and allowed values.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public class UserDefinedField
    {
        internal const string PropertyListItemName = "name";

        internal const string PropertyListItemDisplayDescription = "displaydescription";

        internal const string PropertyListItemValue = "value";

        internal const string PropertyListItemUsage = "usage";

        internal const string PropertyListItemUdfRule = "udfrule";

        internal const string PropertyListItemUdfAllowedValues = "udfallowedvalues";

        /// <summary>
        /// The six lists are independent; nothing here keeps their lengths equal or ties index i in
        /// one list to index i in another.
        /// </summary>
        public List<string> Names { get; set; }

        public List<string> DisplayDescriptions { get; set; }

        public List<string> Values { get; set; }

        public List<Usage> Usages { get; set; }

        public List<UdfRule> UdfRules { get; set; }

        public List<string> UdfAllowedValues { get; set; }
    }
}
