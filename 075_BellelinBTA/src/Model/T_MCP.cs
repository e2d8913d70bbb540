namespace Bellelin.BTA.Model
{
	/// <summary>
	/// This is one quality level, a bitrate together with a name. Its wire names are "bitrate" and
	/// "MCP_Name".
	/// </summary>
	public class T_MCP
	{
		/// <summary>
		/// "bitrate" is lowercase here, which differs from the property name.
		/// </summary>
		internal const string PropertyBitrate = "bitrate";
		internal const string PropertyName = "MCP_Name";

		/// <summary>
		/// An int value protecting the Bandwith
		/// </summary>
		public int Bitrate { get; set; }

		/// <summary>
		/// Name of MCP
		/// </summary>
		public string McpName { get; set; }

	} //-->END CLASS DEFINITION
} //-->END NAMESPACE Bellelin.BTA.Model
