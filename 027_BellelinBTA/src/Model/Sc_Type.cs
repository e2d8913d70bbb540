// THIS IS A GENERATED FILE **DO NOT CHANGE**

using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Model
{
	/// <summary>
	/// Seven values, each a single static instance whose base name matches its field name exactly;
	/// Undefined is null.
	/// </summary>
	public sealed class Sc_Type : BaseEnumeration
	{
		/// <summary>
		/// Field initializers have already run, so all seven are non-null when added; Values
		/// returns Music first and FootballSocialHub last.
		/// </summary>
		static Sc_Type()
		{
			lock(_Lock)
			{
				if(_Values == null)
				{
					_Values = new List<Sc_Type>();
					_Values.Add(Music);
					_Values.Add(Library);
					_Values.Add(TV);
					_Values.Add(Forus);
					_Values.Add(Forme);
					_Values.Add(Store);
					_Values.Add(FootballSocialHub);
				}
			}
		}
		/// <summary>
		/// Undefined is assigned null, so it is never among Values; callers check for it by
		/// comparing with null.
		/// </summary>
		public static readonly Sc_Type Undefined = null;
		public static readonly Sc_Type Music = new Sc_Type("Music");
		public static readonly Sc_Type Library = new Sc_Type("Library");
		public static readonly Sc_Type TV = new Sc_Type("TV");
		public static readonly Sc_Type Forus = new Sc_Type("Forus");
		public static readonly Sc_Type Forme = new Sc_Type("Forme");
		public static readonly Sc_Type Store = new Sc_Type("Store");
		public static readonly Sc_Type FootballSocialHub = new Sc_Type("FootballSocialHub");
		private static List<Sc_Type> _Values;
		private static object _Lock = new Object();
		/// <summary>
		/// Returns an array copy of the list.
		/// </summary>
		public static IEnumerable<Sc_Type> Values { get { return _Values.ToArray();  } }
		
	    private Sc_Type(string name)
            : base(name)
        {}
	}
}
