/*
 * A data holder for an activation list reply: its items plus two counters, each mapped to an
 * element name by its DataMember attribute and the matching constant.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
	public class T_Activated
	{
		public const string ElementName = "Activated";

		public const string PropertyActivatedItem = "ActivatedItem";

		public const string PropertyTotalActivatedItems = "totalActivatedItems";

		public const string PropertyCount = "count";

		/// <summary>
		/// Null until set. TotalActivatedItems and Count are stored on their own and are not
		/// derived from this list's size.
		/// </summary>
		[DataMember(Name="ActivatedItem")]
		public List<T_ActivatedItem> ActivatedItems
		{
			get;
			set;
		}

		[DataMember(Name="totalActivatedItems")]
		public int TotalActivatedItems
		{
			get;
			set;
		}

		[DataMember(Name="count")]
		public int Count
		{
			get;
			set;
		}

		public T_Activated()
		{
		}
	}
}
