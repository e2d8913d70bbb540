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
		Fatal = 2,
		Normal = 3,
		ExceptionBlocking = 4,
		None = 5,
		Exception = 6,
		ExceptionWarning = 7,
		Storage = 8,
		Download = 9,
		HardError = 10,
		PopupError = 11,
		Permanent = 12,
		Unexpected = 13,
		NonCritical = 14,
		FunctionalError = 15,
		Critical = 16,
		Generic = 17,
		// The kinds 124's detail and EPG view models report.
		Temporary = 18,
		SoftTechnical = 19,
		// The kinds 124's account selection and recordings commands report.
		Message = 20,
		Technical = 21,
		ConnectionRelated = 22,
		DevFixable = 23,
		System = 24,
		Programming = 25,
		User = 26,
		Warning = 27,
		// The kind 124's ScheduleRecordingCommand reports.
		LogicError = 28,
		// The kind 124's dynamic content page reports for a failed page, tab or tile load.
		Error = 29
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
