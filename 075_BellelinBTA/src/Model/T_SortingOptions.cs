using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Bellelin.BTA.Model
{
	//////////////
	//   SORTING OPTIONS
	//////////////

	[DebuggerDisplay("{Name}")]
	public sealed class T_SortingOptions
	{
		/// <summary>
		/// The constructor is private, so the six instances below are the only ones and they
		/// compare by reference. Name starts with a capital letter and Value is the camelCase form,
		/// for example "PureSortName" and "pureSortName".
		/// </summary>
		private T_SortingOptions(string name, string value)
		{
			this.Name = name ?? throw new ArgumentNullException(nameof(name));
			this.Value = value ?? throw new ArgumentNullException(nameof(value));
		}

		/// <summary>
		/// Contains the undefined value
		/// </summary>
		public static readonly T_SortingOptions Undefined = null;

		/// <summary>
		/// uBDL 14 and greater: category is used for
		/// sorting order. Implemented as weight on any category defined
		/// in the asset metadata workflow.
		/// </summary>
		public static readonly T_SortingOptions CategoryPrimary = new T_SortingOptions("CategoryPrimary", "categoryPrimary");

		/// <summary>
		/// uBDL 14 and greater: Ignores weight completely.
		/// </summary>
		public static readonly T_SortingOptions PureSortName = new T_SortingOptions("PureSortName", "pureSortName");

		/// <summary>
		/// uBDL 14 and greater: end date and time of
		/// the asset in minutes. Format: YYYYMMDDHHMM
		/// Ignores weight completely.
		/// </summary>
		public static readonly T_SortingOptions PureDateTimeRev = new T_SortingOptions("PureDateTimeRev", "pureDateTimeRev");

		/// <summary>
		/// uBDL 14 and greater: Release date of the asset.
		/// Ignores weight completely.
		/// </summary>
		public static readonly T_SortingOptions PureReleaseDateRev = new T_SortingOptions("PureReleaseDateRev", "pureReleaseDateRev");

		/// <summary>
		/// uBDL 14 and greater: date and time in minutes.
		/// Format: YYYYMMDDHHMM Ignores weight completely.
		/// </summary>
		public static readonly T_SortingOptions PureEndDateTime = new T_SortingOptions("PureEndDateTime", "pureEndDateTime");

		/// <summary>
		/// uBDL 14 and greater: This data element is replaced
		/// by the programmed reason set in uBDL version 14.0.
		/// In version 13 and lower a reason of “MOST_RENTED” and “MOST_BOUGHT” will be handled internally to BW as the same
		/// sorting option as it is implemented by setting the last
		/// 4 bytes of the 10 byte sequence numbering to sorting
		/// value.
		/// </summary>
		public static readonly T_SortingOptions MostRented = new T_SortingOptions("MostRented", "mostRented");


		/// <summary>
		/// Lists all the possible values
		/// </summary>
		public static readonly IEnumerable<T_SortingOptions> Values = new List<T_SortingOptions>
		{
			CategoryPrimary, PureSortName, PureDateTimeRev, PureReleaseDateRev, PureEndDateTime, MostRented
		}.AsReadOnly();


		/// <summary>
		/// Value is the camelCase string; Name is the display form.
		/// </summary>
		internal string Value { get; }

		/// <summary>
		/// Gets the name
		/// </summary>
		public string Name { get; }

		/// <inheritdoc />
		public override string ToString() => nameof(T_SortingOptions) + "." + Name;
	} //-->END CLASS DEFINITION T_SortingOptions
} //-->END NAMESPACE Bellelin.BTA.Model
