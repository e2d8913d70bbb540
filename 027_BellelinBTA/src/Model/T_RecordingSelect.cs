/*
 * Selects a recording by user record id, optionally narrowed to one series episode, and turns it
 * into XML. Serializing gives a Recording element with a UserRecordID child and, when an episode
 * is set, the episode's own serialized element.
 */
namespace Bellelin.BTA.Model
{
	using System;
	using Selberio.Core;
	using System.Xml.Linq;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	
		public class T_RecordingSelect : IValidatable, ISerializer<T_RecordingSelect, XElement>
		{
			public const string TypeName = "Recording";
			public const string PropertyUserRecordId = "UserRecordID";
			public const string PropertySeriesEpisode = "G_SeriesEpisode";
			[DataMember(Name=PropertyUserRecordId)]
			public int UserRecordId { get; set; }
		
			[DataMember(Name=PropertySeriesEpisode)]
			public G_SeriesEpisode SeriesEpisode { get; set; }
		
			public bool Validate()
			{
				// Valid when no episode is set; otherwise the episode's own check decides.
				return SeriesEpisode == null || SeriesEpisode.Validate();
			}
		
			public XElement Serialize(T_RecordingSelect typedObject)
			{
				// Serializes the argument, not this instance. A null episode becomes null content,
				// which XElement skips, so no child element is added.
				return new XElement(TypeName,
					new XElement(PropertyUserRecordId, typedObject.UserRecordId),
					typedObject.SeriesEpisode == null ? null : typedObject.SeriesEpisode.Serialize(typedObject.SeriesEpisode)
				);
			}
		
			public T_RecordingSelect Deserialize(XElement serialized)
			{
				throw new NotImplementedException();
			}
		
			public Object Serialize(Object typedObject)
			{
				// Untyped overload: an argument that is not a T_RecordingSelect becomes null
				// through as before it reaches the typed Serialize.
				return Serialize(typedObject as T_RecordingSelect);
			}
		
			public Object Deserialize(Object serialized)
			{
				return Deserialize(serialized as XElement);
			}
		
		}
		
}
