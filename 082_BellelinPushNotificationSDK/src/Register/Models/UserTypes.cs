/*
 * Collects the three UserType instances and passes the static Values list to the base enumeration.
 */
using Bellelin.Core.Enumeration;
using System.Collections.Generic;

namespace Bellelin.PushNotification.SDK.Register.Models
{
	public class UserTypes : Enumeration<UserType>
	{
		public static readonly IEnumerable<UserType> Values = new List<UserType>
		{
			UserType.GLOBAL_ID,
			UserType.MSISDN,
			UserType.NA
		};

		public UserTypes() : base(Values) { }
	}
}
