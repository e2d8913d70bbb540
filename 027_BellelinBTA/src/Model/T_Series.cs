/*
 * Ties a series' episodes to two ids: the series id, named id, and the user-level series id, named
 * userSeriesId.
 */
namespace Bellelin.BTA.Model
{
	using Selberio.Core;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	
		public class T_Series
		{
			public const string PropertyEpisodes = "Episodes";
			public const string PropertyId = "id";
			public const string PropertyUserSeriesId = "userSeriesId";
			[DataMember(Name=PropertyEpisodes)]
			public T_Episodes Episodes { get; set; }
		
			[DataMember(Name=PropertyId)]
			public int Id { get; set; }
		
			[DataMember(Name=PropertyUserSeriesId)]
			public int UserSeriesId { get; set; }
		
		}
		
}
