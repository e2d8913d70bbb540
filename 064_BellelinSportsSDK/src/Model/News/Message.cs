/*
 * Holds one news message: ids, timestamps, title and body texts, image fields, nested lists of
 * keywords, images, links, videos, tags and sub-channels, plus language, rating, comment,
 * navigation and vote numbers. Each property pairs a DataMember name with a string constant of the
 * same text, here always matching the property name. NewsPage carries these in its Messages list.
 * No member computes anything, so related numbers are only as consistent as the values set on
 * them.
 */
using System;
using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.News
{
	public class Message
	{
		#region Properties

        public const string PropertyId = "Id";
        [DataMember(Name = "Id")]
        public int Id { get; set; }

        public const string PropertyProviderId = "ProviderId";
        [DataMember(Name = "ProviderId")]
        public string ProviderId { get; set; }

        /// <summary>
        /// Timestamp and DeletionDate are non-nullable DateTime, so an unset value reads as
        /// DateTime.MinValue, not null; test for that before treating it as a real date.
        /// </summary>
        public const string PropertyTimestamp = "Timestamp";
        [DataMember(Name = "Timestamp")]
        public DateTime Timestamp { get; set; }

        public const string PropertyDeletionDate = "DeletionDate";
        [DataMember(Name = "DeletionDate")]
        public DateTime DeletionDate { get; set; }

        public const string PropertyTitle = "Title";
        [DataMember(Name = "Title")]
        public string Title { get; set; }

        public const string PropertyFeed = "Feed";
        [DataMember(Name = "Feed")]
        public string Feed { get; set; }

        public const string PropertyHat = "Hat";
        [DataMember(Name = "Hat")]
        public string Hat { get; set; }

        public const string PropertyText = "Text";
        [DataMember(Name = "Text")]
        public string Text { get; set; }

        public const string PropertySummary = "Summary";
        [DataMember(Name = "Summary")]
        public string Summary { get; set; }

        public const string PropertySignature = "Signature";
        [DataMember(Name = "Signature")]
        public string Signature { get; set; }

        public const string PropertySource = "Source";
        [DataMember(Name = "Source")]
        public string Source { get; set; }

        public const string PropertyUrl = "Url";
        [DataMember(Name = "Url")]
        public string Url { get; set; }

        public const string PropertyCategoryName = "CategoryName";
        [DataMember(Name = "CategoryName")]
        public string CategoryName { get; set; }

        public const string PropertyMainImage = "MainImage";
        [DataMember(Name = "MainImage")]
        public string MainImage { get; set; }

        public const string PropertyMainImageSource = "MainImageSource";
        [DataMember(Name = "MainImageSource")]
        public string MainImageSource { get; set; }

        /// <summary>
        /// The six list properties have no initializer, so each is null on a new message until set;
        /// check before iterating.
        /// </summary>
        public const string PropertyKeywords = "Keywords";
        [DataMember(Name = "Keywords")]
        public ArrayOfKeyword Keywords { get; set; }

        public const string PropertyImages = "Images";
        [DataMember(Name = "Images")]
        public ArrayOfImage Images { get; set; }

        public const string PropertyLinks = "Links";
        [DataMember(Name = "Links")]
        public ArrayOfLink Links { get; set; }

        public const string PropertyVideos = "Videos";
        [DataMember(Name = "Videos")]
        public ArrayOfVideo Videos { get; set; }

        public const string PropertyTags = "Tags";
        [DataMember(Name = "Tags")]
        public ArrayOfTag Tags { get; set; }

        public const string PropertySubChannel = "SubChannel";
        [DataMember(Name = "SubChannel")]
        public ArrayOfSubChannel SubChannel { get; set; }

        public const string PropertyLanguage = "Language";
        [DataMember(Name = "Language")]
        public string Language { get; set; }

        /// <summary>
        /// RatingVotes, RatingTotal and Average are separate ints and Average is never derived from
        /// the other two; with 7 votes totalling 30 it stays whatever was set, and being int it
        /// cannot hold 4.29.
        /// </summary>
        public const string PropertyRatingVotes = "RatingVotes";
        [DataMember(Name = "RatingVotes")]
        public int RatingVotes { get; set; }

        public const string PropertyRatingTotal = "RatingTotal";
        [DataMember(Name = "RatingTotal")]
        public int RatingTotal { get; set; }

        public const string PropertyAverage = "Average";
        [DataMember(Name = "Average")]
        public int Average { get; set; }

        public const string PropertyTop = "Top";
        [DataMember(Name = "Top")]
        public int Top { get; set; }

        public const string PropertyCommentsCount = "CommentsCount";
        [DataMember(Name = "CommentsCount")]
        public int CommentsCount { get; set; }

        /// <summary>
        /// Next and Previous are plain ints; an unset one reads 0, the same as an explicit 0.
        /// </summary>
        public const string PropertyNext = "Next";
        [DataMember(Name = "Next")]
        public int Next { get; set; }

        public const string PropertyPrevious = "Previous";
        [DataMember(Name = "Previous")]
        public int Previous { get; set; }

        public const string PropertyVote = "Vote";
        [DataMember(Name = "Vote")]
        public int Vote { get; set; }

		#endregion
	}
}
