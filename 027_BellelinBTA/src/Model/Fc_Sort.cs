// THIS IS A GENERATED FILE **DO NOT CHANGE**

using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Model
{
	/// <summary>
	/// Nine sort values, each a single static instance; the private constructor keeps the set
	/// closed, and Undefined is null and outside Values.
	/// </summary>
	public sealed class Fc_Sort : BaseEnumeration
	{
		static Fc_Sort()
		{
			lock(_Lock)
			{
				if(_Values == null)
				{
					_Values = new List<Fc_Sort>();
					_Values.Add(CategoryPrimary);
					_Values.Add(SortName);
					_Values.Add(PureSortName);
					// Inside this class the name DateTime means this field, not System.DateTime;
					// code added here that needs the system type must qualify it.
					_Values.Add(DateTime);
					_Values.Add(DateTimeReverse);
					_Values.Add(PureDateTimeReverse);
					_Values.Add(PureEndDateTime);
					_Values.Add(PureReleaseDateReverse);
					_Values.Add(MostRented);
				}
			}
		}
		public static readonly Fc_Sort Undefined = null;
		/// <summary>
		/// Most base names are camel-case and some are shortened from the field name, e.g.
		/// PureDateTimeReverse carries "pureDateTimeRev" and PureReleaseDateReverse carries
		/// "pureReleaseDateRev", while DateTime and DateTimeReverse keep a capital D.
		/// </summary>
		public static readonly Fc_Sort CategoryPrimary = new Fc_Sort("categoryPrimary");
		public static readonly Fc_Sort SortName = new Fc_Sort("sortName");
		public static readonly Fc_Sort PureSortName = new Fc_Sort("pureSortName");
		public static readonly Fc_Sort DateTime = new Fc_Sort("DateTime");
		public static readonly Fc_Sort DateTimeReverse = new Fc_Sort("DateTimeReverse");
		public static readonly Fc_Sort PureDateTimeReverse = new Fc_Sort("pureDateTimeRev");
		public static readonly Fc_Sort PureEndDateTime = new Fc_Sort("pureEndDateTime");
		public static readonly Fc_Sort PureReleaseDateReverse = new Fc_Sort("pureReleaseDateRev");
		public static readonly Fc_Sort MostRented = new Fc_Sort("mostRented");
		private static List<Fc_Sort> _Values;
		private static object _Lock = new Object();
		/// <summary>
		/// Returns a fresh array, in the Add order above.
		/// </summary>
		public static IEnumerable<Fc_Sort> Values { get { return _Values.ToArray();  } }
		
	    private Fc_Sort(string name)
            : base(name)
        {}
	}
}
