using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
	//////////////
	//   BROKERLIST
	//////////////

	public class T_UBDL_BrokerList : List<T_UBDL_Broker>
	{
        /// <summary>
        /// This is the element name for each broker. The list keeps duplicates and nulls.
        /// </summary>
        internal const string PropertyListItem = "Broker";

	    /// <summary>
	    /// Initializes a new instance of the <see cref="T_UBDL_BrokerList" /> class.
	    /// </summary>
	    public T_UBDL_BrokerList()
	    { }

		/// <summary>
		/// Initializes a new instance of the <see cref="T_UBDL_BrokerList" /> class.
		/// </summary>
		/// <param name="collection">The collection whose elements are copied to the new list.</param>
		public T_UBDL_BrokerList(IEnumerable<T_UBDL_Broker> collection) : base(collection)
		{ }
    } //-->END CLASS DEFINITION T_UBDL_BrokerList
} //-->END NAMESPACE Bellelin.BTA.Model
