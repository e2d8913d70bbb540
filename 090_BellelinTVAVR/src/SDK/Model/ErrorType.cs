namespace Bellelin.TV.AVR.SDK.Model
{
	/// <summary>
	///     Type of error.
	/// </summary>
	public enum ErrorType
	{
		/// <summary>
		///     Unknown.
		/// </summary>
		Unknown,

		/// <summary>
		///     BadRequest.
		/// </summary>
		BadRequest,

		/// <summary>
		///     InternalServerError.
		/// </summary>
		InternalServerError,

		/// <summary>
		///     PersistError.
		/// </summary>
		PersistError,

		/// <summary>
		///     Forbidden.
		/// </summary>
		Forbidden
	}
}
