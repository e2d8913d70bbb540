/*
 * Reports a log-off outcome that is fixed at construction; the flag can be read only through
 * ILogOffResult.
 */
using Bellelin.AuthenticationManagement;

namespace Bellelin.TV.ConnectIntegration
{
    public class LogOffResult : ILogOffResult
    {
        private bool _Succeeded;

        bool ILogOffResult.Succeeded
        {
            get
            {
                return _Succeeded;
            }
        }

        public LogOffResult(bool succeeded)
        {
            _Succeeded = succeeded;
        }        
    }
}
