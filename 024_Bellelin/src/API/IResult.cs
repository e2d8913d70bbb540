/*
 * Declares the outcome of an API call: a success flag with an error, and a generic form that adds
 * the returned value.
 */
using Bellelin.Core;
using System.Diagnostics.CodeAnalysis;

namespace Bellelin.API
{
    [SuppressMessage("Microsoft.Naming", "CA1710:IdentifiersShouldHaveCorrectSuffix")]
    [SuppressMessage("Microsoft.Naming", "CA1711:IdentifiersShouldNotHaveIncorrectSuffix")]
    [SuppressMessage("Microsoft.Design", "CA1003:UseGenericEventHandlerInstances")]
    public interface IResult : Core.IResult
    {
        bool IsSuccessful { get; }

        /// <summary>
        /// Typed as the concrete Error, which gives callers the ErrorCode enum rather than an int.
        /// </summary>
        Error Error { get; }
    }

    [SuppressMessage("Microsoft.Naming", "CA1004:GenericMethodsShouldProvideTypeParameter")]
    [SuppressMessage("Microsoft.Naming", "CA1710:IdentifiersShouldHaveCorrectSuffix")]
    [SuppressMessage("Microsoft.Naming", "CA1711:IdentifiersShouldNotHaveIncorrectSuffix")]
    [SuppressMessage("Microsoft.Design", "CA1003:UseGenericEventHandlerInstances")]
    public interface IResult<out TResult> : IResult, Core.IResult
    {
        /// <summary>
        /// Covariant, so an IResult&lt;IEnumerable&lt;IPackage&gt;&gt; can be used where an
        /// IResult&lt;IEnumerable&lt;object&gt;&gt; is expected.
        /// </summary>
        TResult Result { get; }
    }
}
