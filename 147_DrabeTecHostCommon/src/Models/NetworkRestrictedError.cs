/*
 * An IError with no setters and no assignments, so Code is always 0 and Details and InnerError are
 * always null.
 */
using Bellelin.Core;

namespace DrabeTec.Host.Common.Models
{
    public class NetworkRestrictedError : IError
    {
        public NetworkRestrictedError()
        { }

        #region IError implementation

        public int Code { get; }
        public string Details { get; }

        public IError InnerError { get; }

        #endregion // IError implementation
    }
}
