namespace Bellelin.TV.DomainModel
{
	using System;
	using Bellelin.API;

	/// <summary>
	/// Default implementation of <see cref="IDomainModelResult"/>.
	/// </summary>
	public class DomainModelResult : IDomainModelResult
	{
		/// <summary>
		/// A null error means success. IsSuccessful is derived from it.
		/// </summary>
		private readonly Error? _error;

		/// <summary>
		/// Initializes a new instance of the <see cref="DomainModelResult"/> class.
		/// </summary>
		public DomainModelResult()
		{
		}

		/// <summary>
		///  Initializes a new instance of the <see cref="DomainModelResult"/> class.
		/// </summary>
		/// <param name="error"></param>
		public DomainModelResult(API.Error? error)
		{
			_error = error == null ? null : new Error(error);
		}

		/// <summary>
		///  Initializes a new instance of the <see cref="DomainModelResult"/> class.
		/// </summary>
		public DomainModelResult(Error? error)
		{
			// This constructor accepts only a non-null error. A success result is built with the
			// parameterless or result constructor.
			_error = error ?? throw new ArgumentNullException(nameof(error));
		}

		/// <summary>
		/// The same error object is exposed through both the domain-model and API result
		/// interfaces.
		/// </summary>
		Error? IDomainModelResult.Error => _error;

		/// <summary>
		/// Success depends only on the absence of an error, never on the value of the result.
		/// </summary>
		bool IResult.IsSuccessful => _error == null;

		API.Error? IResult.Error => _error;
	}

	/// <summary>
	/// Default implementation of <see cref="IDomainModelResult{T}"/>.
	/// </summary>
	public class DomainModelResult<T> : DomainModelResult, IDomainModelResult<T>
	{
		/// <summary>
		/// For error results this field stays at its default.
		/// </summary>
		private readonly T? _result;

		/// <summary>
		///  Initializes a new instance of the <see cref="DomainModelResult{T}"/> class.
		/// </summary>
		/// <param name="error"></param>        
		public DomainModelResult(API.Error? error) : base(error)
		{
		}

		/// <summary>
		///  Initializes a new instance of the <see cref="DomainModelResult{T}"/> class.
		/// </summary>
		/// <param name="error"></param>
		public DomainModelResult(Error? error) : base(error)
		{
		}

		/// <summary>
		///  Initializes a new instance of the <see cref="DomainModelResult{T}"/> class.
		/// </summary>
		/// <param name="result"></param>
		public DomainModelResult(T? result)
		{
			// A null result still produces a successful instance, because no error is set.
			_result = result;
		}

		/// <summary>
		/// On an error result this returns default(T).
		/// </summary>
		T? IResult<T>.Result => _result;
	}
}
