// THIS IS A GENERATED FILE **DO NOT CHANGE**

using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Model
{
	/// <summary>
	/// Two availability values, IPTV and OTT, each a single static instance whose base name equals
	/// its field name; Undefined is null.
	/// </summary>
	public sealed class Fc_Avail : BaseEnumeration
	{
		/// <summary>
		/// Runs after the field initializers, so both instances are ready to add; Values lists IPTV
		/// then OTT.
		/// </summary>
		static Fc_Avail()
		{
			lock(_Lock)
			{
				if(_Values == null)
				{
					_Values = new List<Fc_Avail>();
					_Values.Add(IPTV);
					_Values.Add(OTT);
				}
			}
		}
		public static readonly Fc_Avail Undefined = null;
		public static readonly Fc_Avail IPTV = new Fc_Avail("IPTV");
		public static readonly Fc_Avail OTT = new Fc_Avail("OTT");
		private static List<Fc_Avail> _Values;
		private static object _Lock = new Object();
		public static IEnumerable<Fc_Avail> Values { get { return _Values.ToArray();  } }
		
	    private Fc_Avail(string name)
            : base(name)
        {}
	}
}
