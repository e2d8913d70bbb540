/*
 * Holds the fixed set of power-off causes as private-constructed instances. Their name strings are
 * capitalized phrases containing spaces, such as "Lost focus", not hyphenated codes. Values
 * returns a copied array of the four instances and excludes the null Undefined.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.AVR.SDK.Model
{
	public sealed class PowerOffCause : BaseEnumClass
	{
		public static readonly PowerOffCause Undefined         = null;
		public static readonly PowerOffCause LostFocus         = new PowerOffCause("Lost focus");
		public static readonly PowerOffCause ScreenOff         = new PowerOffCause("Screen off");
		public static readonly PowerOffCause OSShutDown          = new PowerOffCause("OS shutdown");
		public static readonly PowerOffCause BatteryLoss          = new PowerOffCause("Battery loss");

		private static List<PowerOffCause> _Values = null;

		public static IEnumerable<PowerOffCause> Values
		{
			get 
			{
				return _Values.ToArray();
			}
		}

		static PowerOffCause()
		{
			if (_Values == null)
			{
				// Every declared non-null cause appears here, so Values has four entries in this
				// order.
				_Values = new List<PowerOffCause>()
				{
					PowerOffCause.LostFocus,
					PowerOffCause.ScreenOff,
					PowerOffCause.OSShutDown,
					PowerOffCause.BatteryLoss
				};
			}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		private PowerOffCause(String name)
			: base(name)
		{ }
	}
}
