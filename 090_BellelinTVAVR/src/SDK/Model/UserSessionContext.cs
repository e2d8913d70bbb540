/*
 * Holds the fixed set of user session contexts as instances with uppercase names. The class is not
 * sealed, but its only constructor is private, so no outside code can add contexts. Values returns
 * a copied array of the five instances, without the null Undefined.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.AVR.SDK.Model
{
	public class UserSessionContext : BaseEnumClass
	{
		public static readonly UserSessionContext Undefined	= null;
		public static readonly UserSessionContext Manual	= new UserSessionContext("MANUAL");
		public static readonly UserSessionContext Logout	= new UserSessionContext("LOGOUT");
		public static readonly UserSessionContext Deactivate= new UserSessionContext("DEACTIVATE");
		public static readonly UserSessionContext Delete	= new UserSessionContext("DELETE");
		public static readonly UserSessionContext Automatic	= new UserSessionContext("AUTOMATIC");

		private static List<UserSessionContext> _Values = null;

		public static IEnumerable<UserSessionContext> Values
		{
			get 
			{
				return _Values.ToArray();
			}
		}

		static UserSessionContext()
		{
			if (_Values == null)
			{
				// Every non-null context above is listed once, so Values yields five entries in
				// this order.
				_Values = new List<UserSessionContext>()
				{
					UserSessionContext.Manual,
					UserSessionContext.Logout,
                    UserSessionContext.Deactivate,
                    UserSessionContext.Delete,
                    UserSessionContext.Automatic
				};
			}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		private UserSessionContext(String name)
			: base(name)
		{ }
	}
}
