namespace Bellelin.Player {
  using System;
  using API;
  using Core;

  /// <inheritdoc />
  public class Result : API.IResult {
    // ReSharper disable once MemberHidesStaticFromOuterClass
    /// <summary>
    /// Result Success Instance
    /// </summary>
    public new static readonly Result Instance = new Result();
    /// <inheritdoc />
    public Result(IError error = null) {
      // Success is defined solely by the error being null; the constructor with no argument yields
      // a success.
      Error = error;
    }

    /// <inheritdoc />
    public virtual Boolean IsSuccessful => Error is null;
    /// <inheritdoc />
    public virtual IError Error { get; protected set; }
  }

  /// <inheritdoc />
  public class Result<T> : Result, IResult<T> {
    /// <summary>
    /// Chains through the error constructor with null, so a result built from a value always counts
    /// as successful.
    /// </summary>
    public Result(T result) : this(null) {
      _Result = result;
    }
    /// <inheritdoc />
    public Result(IError error = null) : base(error) {
    }

    // ReSharper disable once MemberHidesStaticFromOuterClass
    /// <summary>
    /// Result Success Instance
    /// </summary>
    public new static readonly Result<T> Instance = new Result<T>();
    /// <summary>
    /// The value is exposed only through IResult&lt;T&gt;; it is default(T) for error results and
    /// for Instance.
    /// </summary>
    protected T _Result { get; }
    T IResult<T>.Result => _Result;
  }
}
