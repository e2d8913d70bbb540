/*
 * Abstract base that holds one Error code, readable only by subclasses through the protected
 * virtual property.
 */
using Bellelin.TVReplay.API.InformationModel;

namespace Bellelin.TVReplay.API.Service.Models
{
    public abstract class BaseErrorResponse
    {
        public BaseErrorResponse(Error error)
        {
            Error = error;
        }

        protected virtual Error Error { get; }
    }
}
