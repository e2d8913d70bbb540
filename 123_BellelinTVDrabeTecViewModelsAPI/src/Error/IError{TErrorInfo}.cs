namespace Bellelin.TV.DrabeTec.ViewModels.API.Error
{
	/// <summary>
	/// An Error is a the outcome of a non-completed operation.
	/// </summary>
	public interface IError<TErrorInfo> : IError
	{
		/// <summary>
		/// The actual error message.
		/// </summary>
		TErrorInfo ErrorInfo { get; }

		/// <summary>
		/// Name/description of the entry point which detected the issue, e.g. LaunchConnectionCheck.
		/// </summary>
		string EntryPoint { get; }
	}
}
