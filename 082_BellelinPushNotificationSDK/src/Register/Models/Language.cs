/*
 * Fixed language codes for the registration body. Name and value are the same two-letter string,
 * and ToString returns the value.
 */
using Bellelin.Core.Enumeration;

namespace Bellelin.PushNotification.SDK.Register.Models
{
	public class Language : EnumerationValue<string>
	{
		protected Language(string name, string value) : base(name, value) { }

		public override string ToString() => Value.ToString();

		public static readonly Language NL = new Language(name: "NL", value: "NL");

		public static readonly Language FR = new Language(name: "FR", value: "FR");

		public static readonly Language EN = new Language(name: "EN", value: "EN");
	}
}
