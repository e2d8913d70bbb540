using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
	/// <summary>
	/// T_AiringDelta
	/// </summary>
	public class T_AiringDelta
	{
		/// <summary>
		/// PipedScheduleDocumentVersion, <see cref="PipedScheduleDocumentVersion"/>
		/// </summary>
		public const string PropertyPipedScheduleDocumentVersion = "PipedScheduleDocumentVersion";

		/// <summary>
		/// Client EPG document version identifier used to request the scheduling differences of the client EPG
		/// </summary>
		[DataMember(Name = PropertyPipedScheduleDocumentVersion)]
		public decimal PipedScheduleDocumentVersion { get; set; }

		/// <summary>
		/// AiringDelta, <see cref="G_AiringDelta"/>
		/// </summary>
		public G_AiringDelta AiringDelta { get; set; }
	}
}
