// THIS IS A GENERATED FILE **DO NOT CHANGE**

using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Model
{
	/// <summary>
	/// Fixed set of ten content-type values, each a single instance in a static readonly field; the
	/// private constructor blocks further instances, and Undefined is null and not listed in
	/// Values.
	/// </summary>
	public sealed class C_ContentType : BaseEnumeration
	{
		/// <summary>
		/// Field initializers run before this body, so all ten instances exist before they are
		/// added; Values returns them in this Add order, Cod first and Purvod last.
		/// </summary>
		static C_ContentType()
		{
			lock(_Lock)
			{
				if(_Values == null)
				{
					_Values = new List<C_ContentType>();
					_Values.Add(Cod);
					_Values.Add(WG);
					_Values.Add(APP);
					_Values.Add(Npvr);
					_Values.Add(Cpvrshdw);
					_Values.Add(Cutv);
					_Values.Add(Tv);
					_Values.Add(Epg);
					_Values.Add(Svod);
					_Values.Add(Purvod);
				}
			}
		}
		public static readonly C_ContentType Undefined = null;
		/// <summary>
		/// The string given to the base is not always the field name upper-cased: Cod carries
		/// "CoD", with a lower-case o.
		/// </summary>
		public static readonly C_ContentType Cod = new C_ContentType("CoD");
		public static readonly C_ContentType WG = new C_ContentType("WG");
		public static readonly C_ContentType APP = new C_ContentType("APP");
		public static readonly C_ContentType Npvr = new C_ContentType("NPVR");
		public static readonly C_ContentType Cpvrshdw = new C_ContentType("CPVRSHDW");
		public static readonly C_ContentType Cutv = new C_ContentType("CUTV");
		public static readonly C_ContentType Tv = new C_ContentType("TV");
		public static readonly C_ContentType Epg = new C_ContentType("EPG");
		public static readonly C_ContentType Svod = new C_ContentType("SVOD");
		public static readonly C_ContentType Purvod = new C_ContentType("PURVOD");
		private static List<C_ContentType> _Values;
		private static object _Lock = new Object();
		/// <summary>
		/// Hands out a new array on each call, so changes by a caller never reach _Values.
		/// </summary>
		public static IEnumerable<C_ContentType> Values { get { return _Values.ToArray();  } }
		
	    private C_ContentType(string name)
            : base(name)
        {}
	}
}
