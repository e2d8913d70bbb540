/*
 * Extends ItemSubChannel with a SubChannel list and two flags, HasImage and HasVideo, each with a
 * DataMember name and equal string constant. Keyword stores a list of these as its News.
 */
using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.News
{
	public class ItemSubChannelNGP : ItemSubChannel
	{
		#region Properties

        public const string PropertySubChannel = "SubChannel";
        [DataMember(Name = "SubChannel")]
        public ArrayOfSubChannel SubChannel { get; set; }

        public const string PropertyHasImage = "HasImage";
        [DataMember(Name = "HasImage")]
        public bool HasImage { get; set; }

        public const string PropertyHasVideo = "HasVideo";
        [DataMember(Name = "HasVideo")]
        public bool HasVideo { get; set; }

		

		#endregion
	}
}
