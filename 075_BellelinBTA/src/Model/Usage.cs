/*
 * Holds the settings that UserDefinedField.Usages lists: five string settings plus
 * EditByClientAllowed, the only one typed T_YesOrNo.
 */
namespace Bellelin.BTA.Model
{
    public class Usage
    {
        /// <summary>
        /// The first five constants are lowercase, while EditByClientAllowed keeps its capitals.
        /// </summary>
        internal const string PropertyConceal = "conceal";

        internal const string PropertyDisplay = "display";

        internal const string PropertyEdit = "edit";

        internal const string PropertyWebtoken = "webtoken";

        internal const string PropertySecure = "secure";

        internal const string PropertyEditByClientAllowed = "EditByClientAllowed";

        public string Conceal { get; set; }

        public string Display { get; set; }

        public string Edit { get; set; }

        public string Webtoken { get; set; }

        public string Secure { get; set; }

        public T_YesOrNo EditByClientAllowed { get; set; }
    }
}
