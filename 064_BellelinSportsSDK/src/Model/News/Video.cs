/*
 * Holds a news video as a file name and an embed code, both strings; note the property is Filename
 * while the wire name is "FileName".
 */
using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.News
{
	public class Video
	{
		#region Properties

        public const string PropertyFilename = "FileName";
        [DataMember(Name = "FileName")]
        public string Filename { get; set; }

        public const string PropertyEmbedCode = "EmbedCode";
        [DataMember(Name = "EmbedCode")]
        public string EmbedCode { get; set; }



		#endregion
	}
}
