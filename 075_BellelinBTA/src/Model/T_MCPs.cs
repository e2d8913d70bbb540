using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
	/// <summary>
	/// A T_MCPs object describes a group of MCPs
	/// </summary>
	public class  T_MCPs : List<T_MCP>
	{
        /// <summary>
        /// This is the element name for each MCP. The list accepts nulls and duplicates.
        /// </summary>
        internal const string PropertyListItem = "MCP";

	    /// <summary>
	    /// Initializes a new instance of the <see cref="T_MCPs" /> class.
	    /// </summary>
	    public T_MCPs()
		{ }

		/// <summary>
		/// Initializes a new instance of the <see cref="T_MCPs" /> class.
		/// </summary>
		/// <param name="collection">The collection whose elements are copied to the new list.</param>
		public T_MCPs(IEnumerable<T_MCP> collection) : base(collection)
		{ }
	} //-->END CLASS DEFINITION
} //-->END NAMESPACE Bellelin.BTA.Model
