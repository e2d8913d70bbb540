/*
 * Defines a string-valued enumeration of streaming resource policies, SD, HD and Off, each using
 * its own field name as both name and value.
 */
using Bellelin.Core.Enumeration;


namespace Bellelin.TV.Subscription.API.Model
{
    public class StreamingResourcePolicy : EnumerationValue<string>
    {
        protected StreamingResourcePolicy(string name, string value)
            : base(name, value)
        {
        }
        public static StreamingResourcePolicy SD = new StreamingResourcePolicy(nameof(SD), nameof(SD));

		public static StreamingResourcePolicy HD = new StreamingResourcePolicy(nameof(HD), nameof(HD));

		public static StreamingResourcePolicy Off = new StreamingResourcePolicy(nameof(Off), nameof(Off));
	}
}
