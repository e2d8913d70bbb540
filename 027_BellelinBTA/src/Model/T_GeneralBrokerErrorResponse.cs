/*
 * Carries a broker error as three strings: code, description and HTTP status.
 */
using System;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
	public class T_GeneralBrokerErrorResponse
	{
		#region Constants
		public const String PropertyErrorCode = "ErrorCode";
		public const String PropertyErrorDescription = "ErrorDescription";
		public const String PropertyHTTPStatusCode = "HTTPStatusCode";
		#endregion

		#region Interface
		[DataMember(Name = PropertyErrorCode)]
		public String ErrorCode {get; set;}
		[DataMember(Name = PropertyErrorDescription)]
		public String ErrorDescription {get; set;}
		/// <summary>
		/// The status stays a string, so callers must parse it before any numeric comparison.
		/// </summary>
		[DataMember(Name = PropertyHTTPStatusCode)]
		public String HTTPStatusCode {get; set;}
		#endregion
	}
}
