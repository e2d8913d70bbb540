/*
 * Closed set of live-TV category filters held as singletons, each pairing its member name with a
 * filter text; Values lists all nine in declaration order. The class overrides no equality, so
 * instances compare by reference.
 */
using System;

namespace Bellelin.TV.DrabeTec.ViewModels.API.LiveTV
{
	public sealed class CategoryFilterType
	{
		/// <summary>
		/// Private, so the static fields are the only instances; a null name or value throws
		/// ArgumentNullException, which is the only check made.
		/// </summary>
		private CategoryFilterType(string name, string value)
		{
			Name = name ?? throw new ArgumentNullException(nameof(name));
			Value = value ?? throw new ArgumentNullException(nameof(value));
		}

		/// <summary>
		/// A textual name representation of the category filter type.
		/// </summary>
		public string Name { get; }

		/// <summary>
		/// A textual value representation of the category filter type.
		/// </summary>
		public string Value { get; }

		public static readonly CategoryFilterType Undefined = new CategoryFilterType(nameof(Undefined), "");
		public static readonly CategoryFilterType Movies = new CategoryFilterType(nameof(Movies), "Movies");
		/// <summary>
		/// From here Name and Value can differ (Series and "Serie", Shows and "Show", Documentaries
		/// and "Documentary"), so matching against filter text must use Value.
		/// </summary>
		public static readonly CategoryFilterType Series = new CategoryFilterType(nameof(Series), "Serie");
		public static readonly CategoryFilterType Shows = new CategoryFilterType(nameof(Shows), "Show");
		public static readonly CategoryFilterType Sports = new CategoryFilterType(nameof(Sports), "Sports");
		public static readonly CategoryFilterType Documentaries = new CategoryFilterType(nameof(Documentaries), "Documentary");
		public static readonly CategoryFilterType Kids = new CategoryFilterType(nameof(Kids), "Kids");
		public static readonly CategoryFilterType Music = new CategoryFilterType(nameof(Music), "Music");
		/// <summary>
		/// These fields must stay above Values, because static initializers run in text order and
		/// an earlier Values would hold nulls.
		/// </summary>
		public static readonly CategoryFilterType News = new CategoryFilterType(nameof(News), "News");

		/// <summary>
		/// A collection containing all possible category filter values.
		/// </summary>
		public static readonly System.Collections.Generic.IReadOnlyList<CategoryFilterType> Values =
			new System.Collections.Generic.List<CategoryFilterType>
			{
				Undefined,
				Movies,
				Series,
				Shows,
				Sports,
				Documentaries,
				Kids,
				Music,
				News
			}.AsReadOnly();
	}
}
