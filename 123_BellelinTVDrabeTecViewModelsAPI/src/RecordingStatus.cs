using Bellelin.Core.Enumeration;

namespace Bellelin.TV.DrabeTec.ViewModels.API
{
	/// <summary>
	/// An enumeration of the different recording states of a broadcast.
	/// </summary>
	public sealed class RecordingStatus : EnumerationValue<string>
	{
		/// <summary>
		/// A private constructor.
		/// </summary>
		private RecordingStatus(string name, string value) : base(name, value)
		{
		}

		/// <summary>
		/// Returns the undefined <see cref="RecordingStatus"/> singleton.
		/// </summary>
		public static readonly RecordingStatus Undefined = new RecordingStatus(nameof(Undefined), "Undefined");

		/// <summary>
		/// Returns the None <see cref="RecordingStatus"/> singleton.
		/// </summary>
		public static readonly RecordingStatus None = new RecordingStatus(nameof(None), "None");

		/// <summary>
		/// Returns the IsPlanned <see cref="RecordingStatus"/> singleton.
		/// </summary>
		public static readonly RecordingStatus IsPlanned = new RecordingStatus(nameof(IsPlanned), "IsPlanned");

		/// <summary>
		/// Returns the IsRecording <see cref="RecordingStatus"/> singleton.
		/// </summary>
		public static readonly RecordingStatus IsRecording = new RecordingStatus(nameof(IsRecording), "IsRecording");

		/// <summary>
		/// Returns the IsRecorded <see cref="RecordingStatus"/> singleton.
		/// </summary>
		public static readonly RecordingStatus IsRecorded = new RecordingStatus(nameof(IsRecorded), "IsRecorded");
	}
}
