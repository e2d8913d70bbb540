/*
 * Identifier kinds a registration can carry. Name and value are identical, and ToString returns
 * the value that the body converter also sends.
 */
using Bellelin.Core.Enumeration;

namespace Bellelin.PushNotification.SDK.Register.Models
{
	public class UserType : EnumerationValue<string>
	{
		protected UserType(string name, string value) : base(name, value) { }

		public override string ToString() => Value.ToString();

		public static readonly UserType MSISDN = new UserType(name: "MSISDN", value: "MSISDN");

		public static readonly UserType GLOBAL_ID = new UserType(name: "GLOBAL_ID", value: "GLOBAL_ID");

		public static readonly UserType NA = new UserType(name: "NA", value: "NA");
	}
}
