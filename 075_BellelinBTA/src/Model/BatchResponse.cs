#region Using Directives


#endregion

namespace Bellelin.BTA.Model
{
	/// <summary>
	/// This class represents one of the responses inside a batch.
	/// </summary>
	public class BatchResponse
	{
		/// <summary>
		/// Filled from the BTAResponse child of a batch item.
		/// </summary>
		public BTAResponse BTAResponse { get; set; }

		/// <summary>
		/// Filled from the BrokerResponse child of a batch item.
		/// </summary>
		public BrokerResponse BrokerResponse { get; set; }

		/// <summary>
		/// Read from the "ref" attribute, which pairs this reply with its request.
		/// </summary>
		public string Reference { get; set; }

		internal const string PropertyBTAResponse = "BTAResponse";
		internal const string PropertyBrokerResponse = "BrokerResponse";
		internal const string PropertyReference = "ref";
	}
}
