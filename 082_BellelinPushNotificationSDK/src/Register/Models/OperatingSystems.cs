/*
 * Collects the Android and iOS instances, passing the static Values list to the base enumeration
 * constructor.
 */
using Bellelin.Core.Enumeration;
using System.Collections.Generic;

namespace Bellelin.PushNotification.SDK.Register.Models
{
	public class OperatingSystems : Enumeration<OperatingSystem>
	{
		public static readonly IEnumerable<OperatingSystem> Values = new List<OperatingSystem>
		{
			OperatingSystem.Android,
			OperatingSystem.iOS
		};

		public OperatingSystems() : base(Values) { }
	}
}
