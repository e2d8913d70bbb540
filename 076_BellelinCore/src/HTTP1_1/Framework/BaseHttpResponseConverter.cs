/*
 * Builds an HttpResponse from another response type by splitting the value copy of
 * ValueCopyingBaseConverter into four abstract steps, which each subclass implements for its
 * source type.
 */
using Bellelin.Core.Conversion;


namespace Bellelin.Core.HTTP1_1.Framework
{
    public abstract class BaseHttpResponseConverter<TInput> : ValueCopyingBaseConverter<TInput, HttpResponse>
    {
        #region ValueCopyingBaseConverter implementation

        /// <summary>
        /// The steps run in a fixed order: version, status code, headers, then payload. Because
        /// headers come before the payload, a subclass's payload step can see the headers already
        /// set on the destination.
        /// </summary>
        protected override void CopyValues(TInput source, HttpResponse destination)
        {
            CopyHttpVersion(source, destination);
            CopyStatusCode(source, destination);
            CopyHeaders(source, destination);
            CopyPayload(source, destination);
        }

        #endregion ValueCopyingBaseConverter implementation

        protected abstract void CopyHttpVersion(TInput source, HttpResponse destination);

        protected abstract void CopyStatusCode(TInput source, HttpResponse destination);

        protected abstract void CopyHeaders(TInput source, HttpResponse destination);

        protected abstract void CopyPayload(TInput source, HttpResponse destination);
    }
}
