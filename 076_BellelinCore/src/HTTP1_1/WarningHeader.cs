/*
 * Holds a Warning header as separate code, agent, text and date values, all settable and
 * unchecked. The nested WarningCode class pairs a numeric warning code with a description and
 * offers a fixed set of predefined instances. Nothing here links WarningCode to the string Code
 * property or builds a field value from these parts.
 */
namespace Bellelin.Core.HTTP1_1
{
    public class WarningHeader : HttpHeader
    {
        public const string Name = "Warning";

        public WarningHeader() : base("Warning")
        {
            HasMeaningInResponseMessage = false;
        }

        public virtual string Code { get; set; }

        public virtual string Agent { get; set; }

        public virtual string Text { get; set; }

        // Format like:
        // => "\"Sun, 06 Nov 1994 08:49:37 GMT\""
        public virtual HttpDateTime Date { get; set; }

        // 1xx - Specific to caching
        // 2xx - Specific to content-transformation
        // 9xx - Miscellaneous

        public class WarningCode

        {
            public static readonly WarningCode WarningCode110 = new WarningCode(110, "Response is Stale");
            public static readonly WarningCode WarningCode111 = new WarningCode(111, "Revalidation Failed");
            public static readonly WarningCode WarningCode112 = new WarningCode(112, "Disconnected Operation");
            public static readonly WarningCode WarningCode113 = new WarningCode(113, "Heuristic Expiration");
            public static readonly WarningCode WarningCode199 = new WarningCode(199, "Miscellaneous Warning");
            public static readonly WarningCode WarningCode214 = new WarningCode(214, "Transformation Applied");
            public static readonly WarningCode WarningCode299 = new WarningCode(299, "Miscellaneous Persistent Warning");

            /// <summary>
            /// Any ushort is accepted without a range check.
            /// </summary>
            public WarningCode(ushort code, string description) {
                Code = code;
                Description = description;
            }

            public virtual ushort Code { get; }

            public virtual string Description { get; }
        }
    }
}
