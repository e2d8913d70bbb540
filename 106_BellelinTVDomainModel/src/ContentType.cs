/*
 * Defines the content types as BaseEnumeration instances created by name in the static
 * constructor, and exposes them through Values in a fixed order starting with Empty; the private
 * constructor allows no other instances.
 */
using System.Collections.Generic;
// ReSharper disable UnusedMember.Local
namespace Bellelin.TV.DomainModel
{
	public class ContentType : BaseEnumeration
	{
		public static readonly ContentType Undefined;
		public static readonly ContentType Empty;
		public static readonly ContentType EPG;
		public static readonly ContentType CoD;		
		public static readonly ContentType WG;
		public static readonly ContentType APP;
		public static readonly ContentType NPVR;
		public static readonly ContentType CPVRSHDW;
		public static readonly ContentType CUTV;
		public static readonly ContentType TV;
		public static readonly ContentType SVOD;
		public static readonly ContentType PURVOD;

		private static readonly List<ContentType> _Values;

		/// <summary>
		/// Every instance is created before _Values is built, so the list holds no nulls; it has
		/// eleven entries, Empty included, while Undefined stays null and is left out.
		/// </summary>
		static ContentType()
		{
			Undefined = null;
			Empty = new ContentType("");
			EPG = new ContentType("EPG");
			CoD = new ContentType("CoD");
			WG = new ContentType("WG");
			APP = new ContentType("APP");
			NPVR = new ContentType("NPVR");
			CPVRSHDW = new ContentType("CPVRSHDW");
			CUTV = new ContentType("CUTV");
			TV = new ContentType("TV");
			SVOD = new ContentType("SVOD");
			PURVOD = new ContentType("PURVOD");

			if (_Values == null)
			{
				_Values = new List<ContentType> { Empty, EPG, CoD, WG, APP, NPVR, CPVRSHDW, CUTV, TV, SVOD, PURVOD };
			}
		}

		/// <summary>
		/// Returns the internal list typed as IEnumerable, in the order of _Values.
		/// </summary>
		public static IEnumerable<ContentType> Values
		{
			get
			{
				return _Values;
			}
		}

		private ContentType(string name) : base(name)
		{
			// Nothing to add
		}
	}
}
