/*
 * Holds one page of news: a Messages list plus three counts, NewsCount, NewsMax and PageMax. Each
 * has a DataMember name and an equal constant; nothing checks that NewsCount matches the list
 * length.
 */
using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.News
{
	public class NewsPage
	{
		#region Properties

        public const string PropertyMessages = "Messages";
        [DataMember(Name = "Messages")]
        public ArrayOfMessage Messages { get; set; }

        public const string PropertyNewsCount = "NewsCount";
        [DataMember(Name = "NewsCount")]
        public int NewsCount { get; set; }

        public const string PropertyNewsMax = "NewsMax";
        [DataMember(Name = "NewsMax")]
        public int NewsMax { get; set; }

        public const string PropertyPageMax = "PageMax";
        [DataMember(Name = "PageMax")]
        public int PageMax { get; set; }

		#endregion
	}
}
