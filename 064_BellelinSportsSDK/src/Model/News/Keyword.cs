/*
 * Holds a keyword's name and id plus News, a list of ItemSubChannelNGP entries; each property has
 * a DataMember name and an equal string constant.
 */
using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.News
{
	public class Keyword
	{
		#region Properties

        public const string PropertyName = "Name";
        [DataMember(Name = "Name")]
        public string Name { get; set; }

        public const string PropertyId = "Id";
        [DataMember(Name = "Id")]
        public int Id { get; set; }

        public const string PropertyNews = "News";
        [DataMember(Name = "News")]
        public ArrayOfItemSubChannelNGP News { get; set; }

		#endregion
	}
}
