/*
 * Reports success every time; no response is checked on logoff.
 */
using Bellelin.AuthenticationManagement;

namespace Bellelin.Authentication.Connect
{
    public class LogOffResult : ILogOffResult
    {
        bool ILogOffResult.Succeeded => true;
    }
}
