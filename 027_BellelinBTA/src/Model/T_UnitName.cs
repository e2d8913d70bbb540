/*
 * A closed set of unit names, "Integer" and "kbps", with ToString giving the name text so it can
 * be written out directly.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
	public sealed class T_UnitName : BaseEnumeration
	{
		public static readonly T_UnitName Undefined = null;

		public static readonly T_UnitName Integer = new T_UnitName("Integer");

		/// <summary>
		/// The name is lower-case "kbps" although the member is Kbps, so text lookups must match
		/// that casing.
		/// </summary>
		public static readonly T_UnitName Kbps = new T_UnitName("kbps");

		private static List<T_UnitName> _Values;

		static T_UnitName()
		{
			List<T_UnitName> tUnitNames = new List<T_UnitName>();
			tUnitNames.Add(Integer);
			tUnitNames.Add(Kbps);
			_Values = tUnitNames;
		}

		public static IEnumerable<T_UnitName> Values
		{
			get
			{
				// Returns a new array per call; the shared list stays unchanged.
				T_UnitName[] array = _Values.ToArray();
				return array;
			}
		}

		private T_UnitName(string name) : base(name)
		{
		}

		public override string ToString()
		{
			string name = base.Name;
			return name;
		}
	}
}
