/*
 * Session registration completion arguments with a settable media-device session.
 */
using Bellelin.Core.SessionManagement;

namespace Bellelin.TV.Services.SessionService
{
    public interface IRegisterSessionCompletedEventArgs : IRequestCompletedEventArgs
    {
        ISession MediaDeviceSession { get; set; }
    }
}
