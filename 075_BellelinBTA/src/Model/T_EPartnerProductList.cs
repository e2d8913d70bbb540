using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
	/// <summary>
	/// List of T_EPartnerProduct
	/// </summary>
	public class T_EPartnerProductList : List<T_EPartnerProduct>
	{
		/// <summary>
		/// This is the element name for each item. The list adds no checks, so duplicates and nulls
		/// are kept.
		/// </summary>
		internal const string PropertyListItem = "EPartnerProduct";

		/// <summary>
		/// Initializes a new instance of the <see cref="T_EPartnerProductList" /> class.
		/// </summary>
		public T_EPartnerProductList()
		{ }

		/// <summary>
		/// Initializes a new instance of the <see cref="T_EPartnerProductList" /> class.
		/// </summary>
		/// <param name="collection">The collection whose elements are copied to the new list.</param>
		public T_EPartnerProductList(IEnumerable<T_EPartnerProduct> collection) : base(collection)
		{ }
	}
}
