/*
 * Verification result with a settable session; unlike the register arguments, it does not extend
 * IRequestCompletedEventArgs.
 */
using Bellelin.Core.SessionManagement;

namespace Bellelin.TV.Services.SessionService
{
    public interface IVerifySessionCompletedEventArgs
    {
        ISession MediaDeviceSession { get; set; }
    }
}
