/*
 * Holds only the string identifier of the recording to look up.
 */
namespace Bellelin.TV.Application.UseCases
{
	public class GetRecordingParameters
	{
		#region Public Definitions

		public string RecordingId { get; set; }

		#endregion
	}
}
