/*
 * Holds the two resolution values, HD and SD, as private-constructed instances. Values returns a
 * copied array of both, without the null Undefined.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.AVR.SDK.Model
{
	public sealed class Resolution : BaseEnumClass
	{
		public static readonly Resolution Undefined       = null;
		public static readonly Resolution HD              = new Resolution("HD");
		public static readonly Resolution SD              = new Resolution("SD");

		private static List<Resolution> _Values = null;

		public static IEnumerable<Resolution> Values
		{
			get 
			{
				return _Values.ToArray();
			}
		}

		static Resolution()
		{
			if (_Values == null)
			{
				// Values yields HD before SD in this order.
				_Values = new List<Resolution>()
				{
					Resolution.HD,
					Resolution.SD
				};
			}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		private Resolution(String name)
			: base(name)
		{ }
	}
}
