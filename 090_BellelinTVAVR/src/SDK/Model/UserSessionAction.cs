/*
 * Holds the two user session actions, LOGIN and SIGNIN, as private-constructed instances. Values
 * returns a copied array of both, without the null Undefined.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.AVR.SDK.Model
{
	public sealed class UserSessionAction : BaseEnumClass
	{
		public static readonly UserSessionAction Undefined       = null;
		public static readonly UserSessionAction Login           = new UserSessionAction("LOGIN");
        public static readonly UserSessionAction Signin          = new UserSessionAction("SIGNIN");

		private static List<UserSessionAction> _Values = null;

		public static IEnumerable<UserSessionAction> Values
		{
			get 
			{
				return _Values.ToArray();
			}
		}

		static UserSessionAction()
		{
			if (_Values == null)
			{
				// Values yields Login then Signin; a new action must be added here to be
				// enumerated.
				_Values = new List<UserSessionAction>()
				{
					UserSessionAction.Login,
					UserSessionAction.Signin
				};
			}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		private UserSessionAction(String name)
			: base(name)
		{ }
	}
}
