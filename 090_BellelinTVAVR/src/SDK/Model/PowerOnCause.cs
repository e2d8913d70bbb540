/*
 * Holds the two power-on causes as private-constructed instances named with spaced phrases. Values
 * returns a copied array of both, without the null Undefined.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.AVR.SDK.Model
{
	public sealed class PowerOnCause : BaseEnumClass
	{
		public static readonly PowerOnCause Undefined       = null;
		public static readonly PowerOnCause GainedFocus     = new PowerOnCause("Gained focus");
		public static readonly PowerOnCause ScreenOn        = new PowerOnCause("Screen on");

		private static List<PowerOnCause> _Values = null;

		public static IEnumerable<PowerOnCause> Values
		{
			get
			{
				return _Values.ToArray();
			}
		}

		static PowerOnCause()
		{
			if (_Values == null)
			{
				// Values yields GainedFocus then ScreenOn, matching this order.
				_Values = new List<PowerOnCause>()
				{
					PowerOnCause.GainedFocus,
					PowerOnCause.ScreenOn
				};
			}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		private PowerOnCause(String name)
			: base(name)
		{ }
	}
}
