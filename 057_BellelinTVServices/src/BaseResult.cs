/*
 * Abstract service result that counts as successful exactly when its Error, settable only by
 * subclasses, is null.
 */
using Bellelin.Core;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services
{
    public abstract class BaseResult : IServiceResult
    {
        public Error Error { get; protected set; }

        public bool IsSuccess
        {
            get { return Error == null; }
        }
        protected BaseResult()
        {

        }
    }
 
}
