namespace Bellelin.TV.Application.Application
{
  /// <summary>
  /// Contains common information that is applicable to all app activation events.
  /// </summary>
  public interface IActivatedEventArgs
  {
    /// <summary>
    /// Specifies the activation type of the application.
    /// </summary>
    ActivationKind Kind { get; }
  }

  /// <summary>
  /// Specifies the type of app activation event.
  /// </summary>
  public enum ActivationKind
  {
    /// <summary>
    /// The app was launched using unknown logic.
    /// </summary>
    Launch,

    /// <summary>
    /// The app was launched for a protocol.
    /// </summary>
    Protocol,
  }
}
