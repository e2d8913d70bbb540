/*
 * Holds a sub-channel as an int id and a name, each with a DataMember name and an equal constant.
 */
using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.News
{
	public class SubChannel
	{
		#region Properties

        public const string PropertyId = "Id";
        [DataMember(Name = "Id")]
        public int Id { get; set; }

        public const string PropertyName = "Name";
        [DataMember(Name = "Name")]
        public string Name { get; set; }

		#endregion
	}
}
