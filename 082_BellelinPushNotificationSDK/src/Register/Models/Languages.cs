/*
 * Collects the three Language instances and passes the static Values list to the base enumeration.
 */
using Bellelin.Core.Enumeration;
using System.Collections.Generic;

namespace Bellelin.PushNotification.SDK.Register.Models
{
	public class Languages : Enumeration<Language>
	{
		public static readonly IEnumerable<Language> Values = new List<Language>
		{
			Language.NL,
			Language.FR,
			Language.EN
		};

		public Languages() : base(Values) { }
	}
}
