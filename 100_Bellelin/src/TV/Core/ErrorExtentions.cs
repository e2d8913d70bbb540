using System.Linq.Expressions;

using Bellelin.Core;
using Bellelin.TV.Core;

namespace Bellelin.TV.Core
{
    /// <summary>
    /// Searches an error and its chain of inner errors for the first one of the requested type.
    /// </summary>
    public static class ErrorExtentions
    {
        public static TOutput ConvertError<TOutput>(this IError @object)
        {
            if(@object == null)
            {
                return default(TOutput);
            }

            // Checked before recursing, so the outermost matching error wins. For example, an
            // outer error of another type whose inner error matches returns the inner one. If none
            // matches, the recursion ends with default.
            if(@object is TOutput)
            {
                return (TOutput)@object;
            }

            if(@object.InnerError != null)
            {
                return @object.InnerError.ConvertError<TOutput>();
            }

            return default(TOutput);
        }
    }
}
