/*
 * Carries the kind of app activation, either a launch or a protocol activation.
 */
namespace Bellelin.TV.Application.Application
{
    public enum ActivationKind
    {
        Launch,
        Protocol
    }

    public interface IActivatedEventArgs
    {
        ActivationKind Kind { get; }
    }
}
