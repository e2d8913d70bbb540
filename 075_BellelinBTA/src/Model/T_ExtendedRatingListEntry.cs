using System.Collections.Generic;

namespace Bellelin.BTA.Model
{

	/// <summary>
	/// Extended rating List
	/// </summary>
	public class T_ExtendedRatingListEntry : List<OCITypesCommonExtendedRating>
	{
        /// <summary>
        /// This is the element name for each rating. The list keeps every item it is given,
        /// including duplicates and nulls.
        /// </summary>
        internal const string PropertyListItem = "ExtendedRating";
		/// <summary>
		/// Initializes a new instance of the <see cref="T_ExtendedRatingListEntry" /> class.
		/// </summary>
		public T_ExtendedRatingListEntry()
		{ }

		/// <summary>
		/// Initializes a new instance of the <see cref="T_ExtendedRatingListEntry" /> class.
		/// </summary>
		/// <param name="collection">The collection whose elements are copied to the new list.</param>
		public T_ExtendedRatingListEntry(IEnumerable<OCITypesCommonExtendedRating> collection) : base(collection)
		{ }

	} //-->END CLASS DEFINITION T_ExtendedRatingListEntry
} //-->END NAMESPACE Bellelin.BTA.Model
