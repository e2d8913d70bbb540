/*
 * T_GeneRefList is a List of T_Gene_ref items, each wrapping one Ref string. The collection
 * constructor copies a sequence into the new list.
 */
namespace Bellelin.BTA.Model
{
	using System.Collections.Generic;

	public class T_GeneRefList : List<T_Gene_ref>
	{
		internal const string PropertyListItem = "GeneRef";

		public T_GeneRefList()
        { }

        public T_GeneRefList(IEnumerable<T_Gene_ref> collection) : base(collection)
        { }
	}

	public class T_Gene_ref
	{
		public string Ref { get; set; }

		internal const string PropertyRef = "ref";

		public T_Gene_ref()
		{ }
	}
}
