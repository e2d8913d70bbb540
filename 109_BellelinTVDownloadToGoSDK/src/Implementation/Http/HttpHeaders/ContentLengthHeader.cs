/*
 * An HTTP header named "Content-Length" whose value is given as a string at construction; a null
 * value throws ArgumentNullException.
 */
using System;

using Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Http.HttpHeaders
{
    internal sealed class ContentLengthHeader : HttpHeader
    {
        public ContentLengthHeader(string fieldValue)
            : base("Content-Length")
        {
            FieldValue = fieldValue ?? throw new ArgumentNullException(nameof(fieldValue));
        }
    }
}
