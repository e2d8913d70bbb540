/*
 * Turns an HttpRequest into another request type by splitting the value copy of
 * ValueCopyingBaseConverter into four abstract steps, which each subclass fills in for its own
 * target type.
 */
using Bellelin.Core.Conversion;


namespace Bellelin.Core.HTTP1_1.Framework
{
    public abstract class BaseHttpRequestConverter<TOutput> : ValueCopyingBaseConverter<HttpRequest, TOutput>
    {
        #region ValueCopyingBaseConverter implementation

        /// <summary>
        /// The steps run in a fixed order: URI, method, headers, then payload. A subclass's payload
        /// step can therefore see everything the earlier steps already set on the destination.
        /// </summary>
        protected override void CopyValues(HttpRequest source, TOutput destination)
        {
            CopyUri(source, destination);
            CopyMethod(source, destination);
            CopyHeaders(source, destination);
            CopyPayload(source, destination);
        }

        #endregion ValueCopyingBaseConverter implementation

        protected abstract void CopyUri(HttpRequest request, TOutput destination);

        protected abstract void CopyMethod(HttpRequest request, TOutput destination);

        protected abstract void CopyHeaders(HttpRequest request, TOutput destination);

        protected abstract void CopyPayload(HttpRequest request, TOutput destination);
    }
}
