using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
	//////////////
	//   HARDWARE
	//////////////

	public class T_UBDL_HWList : List<T_UBDL_Hardware>
	{
        /// <summary>
        /// This is the element name for each hardware item, a short "HW". The list keeps duplicates
        /// and nulls.
        /// </summary>
        internal const string PropertyListItem = "HW";

	    /// <summary>
	    /// Initializes a new instance of the <see cref="T_UBDL_HWList" /> class.
	    /// </summary>
	    public T_UBDL_HWList()
	    { }

		/// <summary>
		/// Initializes a new instance of the <see cref="T_UBDL_HWList" /> class.
		/// </summary>
		/// <param name="collection">The collection whose elements are copied to the new list.</param>
		public T_UBDL_HWList(IEnumerable<T_UBDL_Hardware> collection) : base(collection)
		{ }
    } //-->END CLASS DEFINITION T_UBDL_HWList
} //-->END NAMESPACE Bellelin.BTA.Model
