/*
 * Base for service results. IsSuccess is true exactly when Error is null, and only derived classes
 * can set Error.
 */
using Bellelin.Core;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services
{
    public abstract class BaseResult : IServiceResult
    {
        protected BaseResult()
        {

        }

        public Error Error { get; protected set; }

        public bool IsSuccess
        {
            get
            {
                return Error == null;
            }
        }
    }
}
