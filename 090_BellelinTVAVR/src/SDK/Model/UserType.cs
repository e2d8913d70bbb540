/*
 * Holds the three user types as private-constructed instances named PBU, PCU and TCU. Values
 * returns a copied array of the three in declared order, without the null Undefined.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.AVR.SDK.Model
{
	public sealed class UserType : BaseEnumClass
	{
		public static readonly UserType Undefined = null;
		public static readonly UserType PBU = new UserType("PBU");
		public static readonly UserType PCU = new UserType("PCU");
		public static readonly UserType TCU = new UserType("TCU");
		
		private static List<UserType> _Values = null;

		public static IEnumerable<UserType> Values
		{
			get 
			{
				return _Values.ToArray();
			}
		}

		static UserType()
		{
			if (_Values == null)
			{
				_Values = new List<UserType>()
				{
					UserType.PBU,
					UserType.PCU,
					UserType.TCU
				};
			}
		}

		private UserType(String name)
			: base(name)
		{ }
	}
}
