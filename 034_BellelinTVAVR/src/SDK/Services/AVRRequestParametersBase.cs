using Bellelin.Core;

namespace Bellelin.TV.AVR.SDK.Services
{
    /// <summary>
    /// Represents the base for request parameters
    /// </summary>
    public abstract class AVRRequestParametersBase : IParameters
    {
        /// <summary>
        /// Cache for the body string; derived classes may fill it on first use and return it
        /// afterwards.
        /// </summary>
        protected string _bodyString;
        /// <summary>
        /// Serializes to a query string
        /// </summary>
        /// <returns>The query string representation of the instance</returns>
        public abstract string ToQueryString();

        /// <summary>
        /// Serializes to a body string
        /// </summary>
        /// <returns>The body string representation of the instance</returns>
        public abstract string ToBodyString();
    }
}
