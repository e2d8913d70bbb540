/*
 * A closed set of pay-per-view rate types. The schedule parser picks one by matching field text
 * against each Name in Values.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
	public sealed class PPVRateType : BaseEnumeration
	{
		/// <summary>
		/// Undefined is null, not an instance, so a parsed rate whose name matches nothing ends up
		/// equal to Undefined.
		/// </summary>
		public static readonly PPVRateType Undefined = null;

		public static readonly PPVRateType Variety = new PPVRateType("VAR");

		public static readonly PPVRateType Free = new PPVRateType("FREE");

		public static readonly PPVRateType AllDayMovieTicket = new PPVRateType("ADMT");

		private static List<PPVRateType> _Values;

		private static object _Lock = new object();

		static PPVRateType()
		{
			object @lock = PPVRateType._Lock;
			lock (@lock)
			{
				PPVRateType._Values = new List<PPVRateType>();
				// The order here is the order Values returns and the order in which the parser
				// tests names.
				PPVRateType._Values.Add(PPVRateType.Variety);
				PPVRateType._Values.Add(PPVRateType.Free);
				PPVRateType._Values.Add(PPVRateType.AllDayMovieTicket);
			}
		}

		public static IEnumerable<PPVRateType> Values
		{
			get
			{
				PPVRateType[] array = PPVRateType._Values.ToArray();
				return array;
			}
		}

		private PPVRateType(string name) : base(name)
		{
		}
	}
}
