namespace Bellelin.TV.AVR.SDK.Services.TaskBased
{
	/// <summary>
	/// Interface for request results.
	/// Defines the contract that request results should satisfy.
	/// </summary>
	/// <typeparam name="T">The response type.</typeparam>
	public interface IRequestResult<out T>
	{
		/// <summary>
		/// The response object for the HTTP request.
		/// </summary>
		T Response { get; }
	}
}
