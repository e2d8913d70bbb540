namespace Bellelin.BTA.Model
{
	//////////////
	//   BROKER
	//////////////

	public class T_UBDL_Broker
	{
        /// <summary>
        /// The names match the property names exactly.
        /// </summary>
        internal const string PropertyBrokerName = "BrokerName";
        /// <summary>
        /// This is a plain int. No unit or range is enforced here.
        /// </summary>
        internal const string PropertyBrokerDownloadInterval = "BrokerDownloadInterval";

		/// <summary>
		/// Name of the uBDL broker
		/// </summary>
        public string BrokerName { get; set; }

		/// <summary>
		/// Download interval
		/// </summary>
        public int BrokerDownloadInterval { get; set; }
   } //-->END CLASS DEFINITION T_UBDL_Broker
} //-->END NAMESPACE Bellelin.BTA.Model
