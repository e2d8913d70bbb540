/*
 * A closed set of one-letter account status codes: active, inactive and marked for deletion.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
	public sealed class T_Status : BaseEnumeration
	{
		/// <summary>
		/// Null, not an instance, so it never appears in Values.
		/// </summary>
		public static readonly T_Status Undefined = null;

		public static readonly T_Status Active = new T_Status("A");

		public static readonly T_Status Inactive = new T_Status("I");

		public static readonly T_Status MarkedForDeletion = new T_Status("D");

		private static List<T_Status> _Values;

		static T_Status()
		{
			List<T_Status> tStatus = new List<T_Status>();
			tStatus.Add(Active);
			tStatus.Add(Inactive);
			tStatus.Add(MarkedForDeletion);
			_Values = tStatus;
		}

		public static IEnumerable<T_Status> Values
		{
			get
			{
				// Returns a new array on each call, so callers cannot alter the shared list.
				T_Status[] array = _Values.ToArray();
				return array;
			}
		}

		private T_Status(string name) : base(name)
		{
		}
	}
}
