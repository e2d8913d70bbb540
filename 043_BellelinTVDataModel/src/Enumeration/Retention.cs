/*
 * An enumeration with two retention values, ShortTerm ("S") and LongTerm ("L"). Values lists them
 * in that order. Undefined is null and not listed.
 */
using System.Collections.Generic;

namespace Bellelin.TV.DataModel.Enumeration
{
	using SELTEREL.JSON;
	using Bellelin.Core.Identification;

	public sealed class Retention : BaseEnumeration
	{
        public static readonly Retention Undefined = null;
		public static readonly Retention ShortTerm = new Retention("S");
		public static readonly Retention LongTerm  = new Retention("L");

		private Retention(string name) : base(name) { }

		private static readonly List<Retention> _Values;
		private static readonly object Lock = new object();

		/// <summary>
		/// Lock, ShortTerm and LongTerm are set by their initializers before this static
		/// constructor body runs. The runtime runs the body once.
		/// </summary>
		static Retention() {

			lock (Lock)
			{

				if (_Values == null)
				{

					List<Retention> values = new List<Retention>();
					values.Add(Retention.ShortTerm);
					values.Add(Retention.LongTerm);

					_Values = values;

				}
			}
		}

		public static IEnumerable<Retention> Values { get { return _Values; } }
    }
}
