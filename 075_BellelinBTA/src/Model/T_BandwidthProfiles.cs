using System.Collections.Generic;

namespace Bellelin.BTA.Model
{

	/// <summary>
	/// This is a plain List with no extra checks, so duplicates, nulls and an empty list are all
	/// kept. The copy constructor copies the item references, not the items.
	/// </summary>
	public class T_BandwidthProfiles : List<T_BandwidthProfile>
	{
        /// <summary>
        /// This is the element name used for each list item.
        /// </summary>
        internal const string PropertyListItem = "BandwidthProfile";

	    /// <summary>
	    /// Initializes a new instance of the <see cref="T_BandwidthProfiles" /> class.
	    /// </summary>
	    public T_BandwidthProfiles()
	    { }

		/// <summary>
		/// Initializes a new instance of the <see cref="T_BandwidthProfiles" /> class.
		/// </summary>
		/// <param name="collection">The collection whose elements are copied to the new list.</param>
		public T_BandwidthProfiles(IEnumerable<T_BandwidthProfile> collection) : base(collection)
		{ }

	} //-->END CLASS DEFINITION
} //-->END NAMESPACE Bellelin.BTA.Model
