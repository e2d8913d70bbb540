/*
 * Wraps the recording object that an update use case receives.
 */
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Application.UseCases
{
	public class UpdateRecordingParameters
	{
		#region Public Definitions

		public IRecording Recording { get; set; }

		#endregion
	}
}
