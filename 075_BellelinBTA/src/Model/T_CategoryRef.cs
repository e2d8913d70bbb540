/*
 * References a category by integer id, with an optional position and an obsolete sorting position.
 */
using System;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
	public class T_CategoryRef
	{
		internal const string PropertyCategoryId 		= "CategoryID";
		internal const string PropertyPosition 		= "Position";
		internal const string PropertySortingPosition = "SortingPosition";


		public int CategoryId { get; set; }
		public int? Position { get; set; }

		/// <summary>
		/// Obsolete makes the compiler warn on every use of this property.
		/// </summary>
		[Obsolete]
		public string SortingPosition { get; set; }
	}
}
