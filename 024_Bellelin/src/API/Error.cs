/*
 * Describes one failed API call by a typed error code, free-text details and an optional inner
 * error, so that causes can be chained.
 */
using Bellelin.Core;
using System.Diagnostics.CodeAnalysis;

namespace Bellelin.API
{
    [SuppressMessage("Microsoft.Maintainability", "CA1724:TypeNamesShouldNotMatchNamespaces")]
    public class Error : IError
    {
        public ErrorCode Code { get; set; }

#pragma warning disable CA1033 // Interface methods should be callable by child types
        /// <summary>
        /// Callers that hold only an IError see the enum as its int value.
        /// </summary>
        int IError.Code => (int)Code;
#pragma warning restore CA1033 // Interface methods should be callable by child types

        public string Details { get; set; }

        public IError InnerError { get; set; }
    }
}
