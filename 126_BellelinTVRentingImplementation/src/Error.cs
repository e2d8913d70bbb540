/*
 * Error record with an enum code, details text and an optional nested inner error.
 */
using Bellelin.Core;

namespace Bellelin.TV.Renting.Implementation
{
    public class Error : IError
    {
        public ErrorCode Code { get; set; }

        /// <summary>
        /// The interface sees the enum code as its underlying int value.
        /// </summary>
        int IError.Code => (int)this.Code;

        public string Details { get; set; }

        public IError InnerError { get; set; }
    }
}
