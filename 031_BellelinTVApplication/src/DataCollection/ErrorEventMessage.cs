/*
 * An event message for errors that adds error key, code and details under their JSON names and
 * marks itself with the event type Error.
 */
using System.Runtime.Serialization;

namespace Bellelin.TV.Application.DataCollection
{
	[DataContract]
	public class ErrorEventMessage : EventMessage
	{
		[DataMember(Name = "error_key")]
		public virtual string Key { get; set; }

		[DataMember(Name = "error_code")]
		public virtual string Code { get; set; }

		[DataMember(Name = "error_details")]
		public virtual string Details { get; set; }

		public ErrorEventMessage()
		{
			// Runs after the base constructor has already stamped the current time.
			Type = "Error";
		}
	}
}
