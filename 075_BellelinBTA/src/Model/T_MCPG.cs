namespace Bellelin.BTA.Model
{
	/// <summary>
	/// A T_MCPG object describes a group of MCPs
	/// </summary>
	public class  T_MCPG
	{
		/// <summary>
		/// Mcps may be null, empty or contain duplicates; nothing here checks it.
		/// </summary>
		internal const string PropertyMcps = "MCPs";
		internal const string PropertyName = "MCPG_Name";

		/// <summary>
		/// Multiple MCP objects
		/// </summary>
		public T_MCPs Mcps { get; set; }

		/// <summary>
		/// Name of MCPG
		/// </summary>
		public string McpgName { get; set; }

	} //-->END CLASS DEFINITION
} //-->END NAMESPACE Bellelin.BTA.Model
