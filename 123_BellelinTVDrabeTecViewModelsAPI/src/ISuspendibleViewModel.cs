namespace Bellelin.TV.DrabeTec.ViewModels.API
{
	/// <summary>
	/// Represents a ViewModel object that will be suspended and later resumed.
	/// </summary>
	public interface ISuspendibleViewModel
	{
		/// <summary>
		/// Suspend and Resume are used as a pair; IsSuspended reports which of the two was called
		/// last.
		/// </summary>
		void Suspend();
		void Resume();
		bool IsSuspended { get; }
	}
}
