using System.Threading.Tasks;

namespace Bellelin.AuthenticationManagement.TaskBased
{
    /// <summary>
    /// Logs the user on (obtains a session from the stored authentication state) and off (forgets that state).
    /// </summary>
    public interface IAuthenticationManager
    {
        Task<ILogOnResult> LogOn();

        Task<ILogOffResult> LogOff();
    }
}
