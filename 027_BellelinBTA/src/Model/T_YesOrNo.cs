/*
 * A two-valued name enumeration, "Yes" and "No", with Undefined as null for a missing answer.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
	public sealed class T_YesOrNo : BaseEnumeration
	{
		public static readonly T_YesOrNo Undefined = null;

		public static readonly T_YesOrNo Yes = new T_YesOrNo("Yes");

		public static readonly T_YesOrNo No = new T_YesOrNo("No");

		private static List<T_YesOrNo> _Values;

		static T_YesOrNo()
		{
			_Values = new List<T_YesOrNo>();
			_Values.Add(Yes);
			_Values.Add(No);
		}

		public static IEnumerable<T_YesOrNo> Values
		{
			get
			{
				// Copies into a new array on every read.
				T_YesOrNo[] array = _Values.ToArray();
				return array;
			}
		}

		private T_YesOrNo(string name) : base(name)
		{
		}
	}
}
