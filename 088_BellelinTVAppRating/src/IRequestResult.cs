using Bellelin.TV.AppRating.Services;

namespace Bellelin.TV.AppRating
{
  /// <summary>Typesafe component request result wrapper interface.</summary>
  /// <typeparam name="T">The type of the response.</typeparam>
  public interface IRequestResult<T> where T : class
  {
    /// <summary>
    /// Implementations in this library reject null at construction, so this is never null.
    /// </summary>
    T Response { get; }
  } // eo interface IRequestResult.
} // eo namespace.
