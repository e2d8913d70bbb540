/*
 * Log-off outcome whose Succeeded flag is fixed by the constructor and readable only through
 * ILogOffResult; AuthenticationManager.LogOff creates it with true after it clears the stored
 * state.
 */
using Bellelin.AuthenticationManagement;

namespace Bellelin.TV.ConnectIntegration
{
    public class LogOffResult :
        ILogOffResult
    {
        #region Fields

        private bool _Succeeded;

        #endregion

        #region Interface : ILogOffResult

        bool ILogOffResult.Succeeded
        {
            get { return _Succeeded; }
        }

        #endregion

        #region Constructors

        public LogOffResult(bool succeeded)
        {
            _Succeeded = succeeded;
        }

        #endregion
    }
}
