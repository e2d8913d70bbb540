// THIS IS A GENERATED FILE **DO NOT CHANGE**

using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Model
{
	/// <summary>
	/// Five scope values as single static instances with lower-case base names; Undefined is null
	/// and outside Values.
	/// </summary>
	public sealed class Fs_Scope : BaseEnumeration
	{
		/// <summary>
		/// The instances already exist when this body runs; the Add order, ending with All, is the
		/// order Values returns, and All is simply one more instance like the others.
		/// </summary>
		static Fs_Scope()
		{
			lock(_Lock)
			{
				if(_Values == null)
				{
					_Values = new List<Fs_Scope>();
					_Values.Add(Person);
					_Values.Add(Actor);
					_Values.Add(Director);
					_Values.Add(Title);
					_Values.Add(All);
				}
			}
		}
		public static readonly Fs_Scope Undefined = null;
		public static readonly Fs_Scope Person = new Fs_Scope("person");
		public static readonly Fs_Scope Actor = new Fs_Scope("actor");
		public static readonly Fs_Scope Director = new Fs_Scope("director");
		public static readonly Fs_Scope Title = new Fs_Scope("title");
		public static readonly Fs_Scope All = new Fs_Scope("all");
		private static List<Fs_Scope> _Values;
		private static object _Lock = new Object();
		/// <summary>
		/// Returns a copy, so the shared list stays unchanged.
		/// </summary>
		public static IEnumerable<Fs_Scope> Values { get { return _Values.ToArray();  } }
		
	    private Fs_Scope(string name)
            : base(name)
        {}
	}
}
