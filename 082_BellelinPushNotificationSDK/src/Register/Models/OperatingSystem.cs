/*
 * Operating systems accepted for registration. The value, not the name, goes on the wire, so iOS
 * is sent as lowercase "ios".
 */
using Bellelin.Core.Enumeration;

namespace Bellelin.PushNotification.SDK.Register.Models
{
	public class OperatingSystem : EnumerationValue<string>
	{
		protected OperatingSystem(string name, string value) : base(name, value) { }

		public override string ToString() => Value.ToString();

		public static readonly OperatingSystem Android = new OperatingSystem(name: "Android", value: "android");

		public static readonly OperatingSystem iOS = new OperatingSystem(name: "iOS", value: "ios");
	}
}
