/*
 * Describes an API failure with a code, details and a nested cause.
 */
using Bellelin.Core;

namespace Bellelin.API
{
    public class Error : IError
    {
        public ErrorCode Code { get; set; }

        /// <summary>
        /// IError callers see Code as its underlying integer value.
        /// </summary>
        int IError.Code
        {
            get
            {
                return (int)Code;
            }
        }

        public string Details { get; set; }

        public IError InnerError { get; set; }
    }
}
