namespace Bellelin.TV.Core
{
  using System;

  /// <summary>
  /// Implemented by <see cref="IDisposable"/> object that need an opportunity to safe dispose themselves once they are no longer used.
  /// </summary>
  public interface IExpiringObject
  {
    /// <summary>
    /// Moment after which the object may be disposed.
    /// </summary>
    DateTime ExpiresAt { get; }
  }
}
