namespace Bellelin.Core.HTTP1_1
{
    /// <summary>
    /// Marker base type for request and status lines; it carries no members.
    /// </summary>
    internal abstract class StartLine
    {

    }

    /// <summary>
    /// Raw strings split from a status line; the status code is kept as text and not validated.
    /// </summary>
    internal partial class StatusLine : StartLine
    {
        // https://tools.ietf.org/html/rfc7230#section-4.1
        // chunked-body   = *chunk
        //                  last-chunk
        //                  trailer-part
        //                  CRLF
        //
        // chunk          = chunk-size [ chunk-ext ] CRLF
        //                  chunk-data CRLF
        // chunk-size     = 1*HEXDIG
        // last-chunk     = 1*("0") [ chunk-ext ] CRLF
        //
        // chunk-data     = 1*OCTET ; a sequence of chunk-size octets
    }
}
