/*
 * Defines plain data holders for a banner and its action link, each with the XML names its fields
 * map to. Neither class serializes itself.
 */
using System;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
	public class T_BTABanner
	{
		/// <summary>
		/// The constants are exact XML names, and their case differs from the property names
		/// (Enddate, BanneradActionLink, ImageURL), so they must not be made to match.
		/// </summary>
		internal const string PropertyEndDate						= "Enddate";
		internal const string PropertyBannerAdActionLink			= "BanneradActionLink";
		internal const string PropertyText							= "Text";
		internal const string PropertyImageUrl						= "ImageURL";
		internal const string PropertyBannerViewedFeedbackCode		= "BannerViewedFeedbackCode";
		internal const string PropertyBannerClickedFeedbackCode		= "BannerClickedFeedbackCode";
		internal const string PropertyImageSize						= "ImageSize";

		/// <summary>
		/// Nullable, so a banner can have no end date.
		/// </summary>
		public DateTime? EndDate { get; set; }
		public T_BTABannerAdActionLink BannerAdActionLink { get; set; }
		public string Text { get; set; }
		public string ImageUrl { get; set; }
		public string BannerViewedFeedbackCode { get; set; }
		public string BannerClickedFeedbackCode { get; set; }
		public string ImageSize { get; set; }
	}


	/// <summary>
	/// Holds the possible targets of a banner action, each with its own property: pages, a movie, a
	/// program, an app or a VOD category.
	/// </summary>
	public class T_BTABannerAdActionLink
	{
		internal const string PropertyIMLPage						= "IMLPage";
		internal const string PropertyHTMLPage						= "HTMLPage";
		internal const string PropertyVODItem						= "VodItem";
		internal const string PropertyProgramItem					= "ProgramItem";
		internal const string PropertyAppItem						= "AppItem";
		internal const string PropertyVODCategory					= "VodCategory";
		/// <summary>
		/// LinkVoD and VodItem are separate entries that both hold a T_Movie_ref.
		/// </summary>
		internal const string PropertyLinkVOD						= "LinkVoD";

		public string IMLPage { get; set; }
		public string HTMLPage { get; set; }
		public T_Movie_ref VODItem { get; set; }
		public T_Program_ref ProgramItem { get; set; }
		public T_App_ref AppItem { get; set; }
		public string VODCategory { get; set; }
		public T_Movie_ref LinkVOD { get; set; }
	}
}
