/*
 * Holds a tag as a single Label string with a matching constant.
 */
using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.News
{
	public class Tag
	{
		#region Properties

        public const string PropertyLabel = "Label";
        [DataMember(Name = "Label")]
        public string Label { get; set; }

		#endregion
	}
}
