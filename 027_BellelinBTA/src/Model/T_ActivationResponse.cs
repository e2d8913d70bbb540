/*
 * A data holder for the reply to an activation request: the service id and the start time, both
 * kept as unconverted strings, under the element name "Activation".
 */
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
	public class T_ActivationResponse
	{
		public const string ElementName = "Activation";

		public const string PropertyActivatedServiceID = "ActivatedServiceID";

		public const string PropertyStartTime = "StartTime";

		[DataMember(Name="ActivatedServiceID")]
		public string ActivatedServiceID
		{
			get;
			set;
		}

		[DataMember(Name="StartTime")]
		public string StartTime
		{
			get;
			set;
		}

		public T_ActivationResponse()
		{
		}
	}
}
