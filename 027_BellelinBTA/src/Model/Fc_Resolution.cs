// THIS IS A GENERATED FILE **DO NOT CHANGE**

using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Model
{
	/// <summary>
	/// Two resolution values, SD and HD, as single static instances; Undefined is null and is not
	/// listed.
	/// </summary>
	public sealed class Fc_Resolution : BaseEnumeration
	{
		/// <summary>
		/// Runs after the field initializers, so Values returns SD then HD, with no null entry.
		/// </summary>
		static Fc_Resolution()
		{
			lock(_Lock)
			{
				if(_Values == null)
				{
					_Values = new List<Fc_Resolution>();
					_Values.Add(SD);
					_Values.Add(HD);
				}
			}
		}
		public static readonly Fc_Resolution Undefined = null;
		public static readonly Fc_Resolution SD = new Fc_Resolution("SD");
		public static readonly Fc_Resolution HD = new Fc_Resolution("HD");
		private static List<Fc_Resolution> _Values;
		private static object _Lock = new Object();
		/// <summary>
		/// Each read returns a separate array copy.
		/// </summary>
		public static IEnumerable<Fc_Resolution> Values { get { return _Values.ToArray();  } }
		
	    private Fc_Resolution(string name)
            : base(name)
        {}
	}
}
