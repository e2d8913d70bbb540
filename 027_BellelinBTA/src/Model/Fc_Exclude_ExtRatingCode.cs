// THIS IS A GENERATED FILE **DO NOT CHANGE**

using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Model
{
	/// <summary>
	/// Three rating-code values held as single static instances; the private constructor keeps the
	/// set closed, and Undefined, being null, is absent from Values.
	/// </summary>
	public sealed class Fc_Exclude_ExtRatingCode : BaseEnumeration
	{
		/// <summary>
		/// Static initializers have already built Sc, Oc and Nd when this body runs, so Values
		/// yields those three in this order.
		/// </summary>
		static Fc_Exclude_ExtRatingCode()
		{
			lock(_Lock)
			{
				if(_Values == null)
				{
					_Values = new List<Fc_Exclude_ExtRatingCode>();
					_Values.Add(Sc);
					_Values.Add(Oc);
					_Values.Add(Nd);
				}
			}
		}
		public static readonly Fc_Exclude_ExtRatingCode Undefined = null;
		public static readonly Fc_Exclude_ExtRatingCode Sc = new Fc_Exclude_ExtRatingCode("SC");
		public static readonly Fc_Exclude_ExtRatingCode Oc = new Fc_Exclude_ExtRatingCode("OC");
		public static readonly Fc_Exclude_ExtRatingCode Nd = new Fc_Exclude_ExtRatingCode("ND");
		private static List<Fc_Exclude_ExtRatingCode> _Values;
		private static object _Lock = new Object();
		/// <summary>
		/// Copies to a new array on each read.
		/// </summary>
		public static IEnumerable<Fc_Exclude_ExtRatingCode> Values { get { return _Values.ToArray();  } }
		
	    private Fc_Exclude_ExtRatingCode(string name)
            : base(name)
        {}
	}
}
