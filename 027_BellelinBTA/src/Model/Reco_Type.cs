// THIS IS A GENERATED FILE **DO NOT CHANGE**

using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Model
{
	/// <summary>
	/// Six values whose base names are the digit strings "0" to "5", not their field names;
	/// Undefined is null and outside Values.
	/// </summary>
	public sealed class Reco_Type : BaseEnumeration
	{
		/// <summary>
		/// Runs after the field initializers; the Add order matches the digit order, so Values
		/// yields ListBased ("0") first and WatchWith ("5") last.
		/// </summary>
		static Reco_Type()
		{
			lock(_Lock)
			{
				if(_Values == null)
				{
					_Values = new List<Reco_Type>();
					_Values.Add(ListBased);
					_Values.Add(TasteBased);
					_Values.Add(LiveTv);
					_Values.Add(SimilarTo);
					_Values.Add(TasteBuddiesList);
					_Values.Add(WatchWith);
				}
			}
		}
		public static readonly Reco_Type Undefined = null;
		/// <summary>
		/// A new member needs both a field here and an Add call in the static constructor, or
		/// Values will not include it.
		/// </summary>
		public static readonly Reco_Type ListBased = new Reco_Type("0");
		public static readonly Reco_Type TasteBased = new Reco_Type("1");
		public static readonly Reco_Type LiveTv = new Reco_Type("2");
		public static readonly Reco_Type SimilarTo = new Reco_Type("3");
		public static readonly Reco_Type TasteBuddiesList = new Reco_Type("4");
		public static readonly Reco_Type WatchWith = new Reco_Type("5");
		private static List<Reco_Type> _Values;
		private static object _Lock = new Object();
		/// <summary>
		/// Returns a new array each time.
		/// </summary>
		public static IEnumerable<Reco_Type> Values { get { return _Values.ToArray();  } }
		
	    private Reco_Type(string name)
            : base(name)
        {}
	}
}
