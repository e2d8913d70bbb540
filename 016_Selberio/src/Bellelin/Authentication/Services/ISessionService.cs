/*
 * Session service contract: read the current session, revalidate an invalid one, or clear it.
 */
namespace Bellelin.Authentication.Services
{
    public interface ISessionService<out OutputType, in InputType>
    {
        OutputType CurrentSession { get; }

        OutputType RevalidateSession(InputType invalidSession);

        void ClearSession();
    }
}
