/*
 * Maps the service's JSON error body onto IError by data contract names, so "uuid" fills Id and
 * "exceptionType" fills Type.
 */
using System.Runtime.Serialization;

namespace Bellelin.PushNotification.SDK.Register.Models.Serialization
{
	[DataContract]
	public class ErrorBody : IError
	{
		[DataMember(Name = "uuid")]
		public string Id { get; set; }

		[DataMember(Name = "exceptionType")]
		public string Type { get; set; }

		[DataMember(Name = "message")]
		public string Message { get; set; }

		[DataMember(Name = "stackTrace")]
		public string StackTrace { get; set; }
	}
}
