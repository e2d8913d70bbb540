/*
 * Defines a closed set of content-type values, each a private instance wrapping a name string,
 * with a static list that enumerates them. Callers compare against the static fields and iterate
 * Values to discover every defined type.
 */
using System.Collections.Generic;

namespace Bellelin.TV.DataModel
{
	public sealed class ContentType : BaseEnumeration
	{
		/// <summary>
		/// Undefined is a null reference, so it never appears in Values and cannot be told apart
		/// from an unset variable.
		/// </summary>
		public static readonly ContentType Undefined = null;
		public static readonly ContentType Empty = new ContentType("");
		public static readonly ContentType EPG = new ContentType("EPG");
		public static readonly ContentType CoD = new ContentType("CoD");
		public static readonly ContentType WG = new ContentType("WG");
		public static readonly ContentType APP = new ContentType("APP");
		public static readonly ContentType NPVR = new ContentType("NPVR");
		public static readonly ContentType CPVRSHDW = new ContentType("CPVRSHDW");
		public static readonly ContentType CUTV = new ContentType("CUTV");
		public static readonly ContentType TV = new ContentType("TV");
		public static readonly ContentType SVOD = new ContentType("SVOD");
		public static readonly ContentType PURVOD = new ContentType("PURVOD");

		/// <summary>
		/// Static initializers run in textual order, so this list must stay below the fields it
		/// references or it would capture nulls.
		/// </summary>
		private static readonly List<ContentType> _Values = new List<ContentType> { Empty, EPG, CoD, WG, APP, NPVR, CPVRSHDW, CUTV, TV, SVOD, PURVOD };

		public static IEnumerable<ContentType> Values
		{
			get
			{
				return _Values;
			}
		}

		/// <summary>
		/// The private constructor keeps the set closed to the instances declared above.
		/// </summary>
		private ContentType(string name) : base(name) { }
	}
}
