using System;

namespace Bellelin.TV.DrabeTec.ViewModels.API.Error
{
	/// <summary>
	/// The values are explicit, so code that stores or compares them as integers keeps working if
	/// members are reordered.
	/// </summary>
	public enum ErrorType
	{
		Informative = 0,
		Retryable = 1,
		Fatal = 2
	}

	public interface IError
    {
		/// <summary>
		/// Prefer IError&lt;TErrorInfo&gt;; these members stay for existing callers.
		/// </summary>
		[Obsolete("202204 - XQ - Use IError{TErrorInfo} instead")]
		ErrorType Type { get; }

		[Obsolete("202204 - XQ - Use IError{TErrorInfo} instead")]
		string Identifier { get; }

		[Obsolete("202204 - XQ - Use IError{TErrorInfo} instead")]
		Action RetryAction { get; }

		[Obsolete("202204 - XQ - Use IError{TErrorInfo} instead")]
		Exception Exception { get; }
	}
}
