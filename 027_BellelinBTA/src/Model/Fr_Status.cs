// THIS IS A GENERATED FILE **DO NOT CHANGE**

using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Model
{
	/// <summary>
	/// Two status values whose base names are lower-case, "scheduled" and "executed"; Undefined is
	/// null and not among Values.
	/// </summary>
	public sealed class Fr_Status : BaseEnumeration
	{
		/// <summary>
		/// Field initializers run first, so both instances exist when added here.
		/// </summary>
		static Fr_Status()
		{
			lock(_Lock)
			{
				if(_Values == null)
				{
					_Values = new List<Fr_Status>();
					_Values.Add(Scheduled);
					_Values.Add(Executed);
				}
			}
		}
		public static readonly Fr_Status Undefined = null;
		public static readonly Fr_Status Scheduled = new Fr_Status("scheduled");
		public static readonly Fr_Status Executed = new Fr_Status("executed");
		private static List<Fr_Status> _Values;
		private static object _Lock = new Object();
		/// <summary>
		/// Each call returns a new array copy.
		/// </summary>
		public static IEnumerable<Fr_Status> Values { get { return _Values.ToArray();  } }
		
	    private Fr_Status(string name)
            : base(name)
        {}
	}
}
