/*
 * T_BTAShowcase is a list of T_BTAShowcaseItem with an optional Expires value and a server count.
 * Each item holds separate lists of banners and of program, movie, channel, app and PVR
 * references, plus a grouping type.
 */
namespace Bellelin.BTA.Model
{
	using System;
	using System.Collections.Generic;

	public class T_BTAShowcase : List<T_BTAShowcaseItem>
	{
		/// <summary>
		/// Expires is a nullable Int32, so null means no expiry was set, which is distinct from 0.
		/// </summary>
		public Int32? Expires { get; set; }

		public int CountByServer { get; set; }

		internal const string PropertyExpires = "Expires";
		internal const string PropertyListItem = "Item";
		internal const string PropertyCountByServer = "count";

		public T_BTAShowcase()
		{ }
    }

	public class T_BTAShowcaseItem
	{
		public List<T_BTABanner> Banners { get; set; }
		public List<T_Program_ref> ProgramReferences { get; set; }
		public List<T_Movie_ref> MovieReferences { get; set; }
		public List<T_Channel_ref> ChannelReferences { get; set; }
		public List<T_App_ref> AppReferences { get; set; }
		public List<T_PVR_ref> PVRReferences { get; set; }
		/// <summary>
		/// CountByServer is stored apart from the Count of any of the item's lists.
		/// </summary>
		public int CountByServer { get; set; }
	    public T_GroupingTypeEnumerator GroupingType { get; set; }

        internal const string PropertyBanner            = "Banner";
		internal const string PropertyProgramReference  = "ProgramRef";
		internal const string PropertyMovieReference    = "MovieRef";
		internal const string PropertyChannelReference  = "ChannelRef";
		internal const string PropertyAppReference      = "AppRef";
		internal const string PropertyPVRReference      = "PVRRef";
		internal const string PropertyCountByServer     = "count";
		internal const string PropertyGroupingType      = "groupingType";
        public T_BTAShowcaseItem()
		{ }
	}
}
