// THIS IS A GENERATED FILE **DO NOT CHANGE**

using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Model
{
	/// <summary>
	/// Three social feature values as single static instances; Undefined is null and stays out of
	/// Values.
	/// </summary>
	public sealed class C_Social : BaseEnumeration
	{
		/// <summary>
		/// Initializers for Reco, Rating and CheckIn run before this body, so none of the added
		/// entries is null.
		/// </summary>
		static C_Social()
		{
			lock(_Lock)
			{
				if(_Values == null)
				{
					_Values = new List<C_Social>();
					_Values.Add(Reco);
					_Values.Add(Rating);
					_Values.Add(CheckIn);
				}
			}
		}
		public static readonly C_Social Undefined = null;
		public static readonly C_Social Reco = new C_Social("RECO");
		public static readonly C_Social Rating = new C_Social("RATING");
		public static readonly C_Social CheckIn = new C_Social("CHECKIN");
		private static List<C_Social> _Values;
		private static object _Lock = new Object();
		/// <summary>
		/// Returns a copy, so callers cannot alter the list.
		/// </summary>
		public static IEnumerable<C_Social> Values { get { return _Values.ToArray();  } }
		
	    private C_Social(string name)
            : base(name)
        {}
	}
}
