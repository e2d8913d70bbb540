// THIS IS A GENERATED FILE **DO NOT CHANGE**

using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Model
{
	/// <summary>
	/// Closed set of three user types, each a single instance held in a static readonly field; the
	/// private constructor stops new ones being made elsewhere, and Undefined is plain null, so it
	/// never appears in Values.
	/// </summary>
	public sealed class Auth_UserType : BaseEnumeration
	{
		/// <summary>
		/// Static field initializers run before this body, so REU, PCU and TCU already exist when
		/// added; this Add order is the order Values returns.
		/// </summary>
		static Auth_UserType()
		{
			lock(_Lock)
			{
				if(_Values == null)
				{
					_Values = new List<Auth_UserType>();
					_Values.Add(REU);
					_Values.Add(PCU);
					_Values.Add(TCU);
				}
			}
		}
		public static readonly Auth_UserType Undefined = null;
		public static readonly Auth_UserType REU = new Auth_UserType("REU");
		public static readonly Auth_UserType PCU = new Auth_UserType("PCU");
		public static readonly Auth_UserType TCU = new Auth_UserType("TCU");
		private static List<Auth_UserType> _Values;
		private static object _Lock = new Object();
		/// <summary>
		/// Returns a fresh array on each call, so callers cannot change the shared list.
		/// </summary>
		public static IEnumerable<Auth_UserType> Values { get { return _Values.ToArray();  } }
		
	    private Auth_UserType(string name)
            : base(name)
        {}
	}
}
