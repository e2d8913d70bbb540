/*
 * Holds an optional IError and reports success exactly when no error has been set.
 */
using Bellelin.Core;
using Bellelin.TV.AVR.Facade;

namespace Bellelin.TV.AVR.Facade
{
    public class LogMessageResult : ILogMessageResult
    {
        #region Fields

        private IError _Error;

        #endregion

        #region Constructors

        public LogMessageResult()
        { }

        public LogMessageResult(IError error)
        {
            Error = error;
        }

        #endregion

        #region ILogMessageResult Members

        IError ILogMessageResult.Error
        {
            get { return _Error; }
        }

        /// <summary>
        /// The class exposes Error only as a setter, so reading the error, and IsSuccess, goes
        /// through the ILogMessageResult interface.
        /// </summary>
        public IError Error
        {
            set { _Error = value; }
        }

        bool ILogMessageResult.IsSuccess
        {
            get { return ((ILogMessageResult) this).Error == null; }
        }

        #endregion
    }
}
