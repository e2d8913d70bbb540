/*
 * Groups three strings, UdfClass, UdfError and UdfParam, each with its matching constant; all
 * three are null until assigned.
 */
namespace Bellelin.BTA.Model
{
    public class UdfRule
    {
        internal const string PropertyUdfClass = "udfclass";

        internal const string PropertyUdfError = "udferror";

        internal const string PropertyUdfParam = "udfparam";

        public string UdfClass { get; set; }

        public string UdfError { get; set; }

        public string UdfParam { get; set; }
    }
}
