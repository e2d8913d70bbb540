using System.Collections.Generic;

namespace Bellelin.BTA.Model
{

	/// <summary>
	/// This is a list of MCP groups. The copy constructor copies references only, and no checks are
	/// applied.
	/// </summary>
	public class  T_MCPGs : List<T_MCPG>
	{
        internal const string PropertyListItem = "MCPG";

	    /// <summary>
	    /// Initializes a new instance of the <see cref="T_MCPGs" /> class.
	    /// </summary>
	    public T_MCPGs()
		{ }

		/// <summary>
		/// Initializes a new instance of the <see cref="T_MCPGs" /> class.
		/// </summary>
		/// <param name="collection">The collection whose elements are copied to the new list.</param>
		public T_MCPGs(IEnumerable<T_MCPG> collection) : base(collection)
		{ }
	} //-->END CLASS DEFINITION
} //-->END NAMESPACE Bellelin.BTA.Model
