/*
 * Carries the three text parts of a request-line (method, request-target and HTTP version) as
 * plain strings, with no checks.
 */
namespace Bellelin.Core.HTTP1_1
{
    internal class RequestLine : StartLine
    {
        public string Method {get;set;}

        public string RequestTarget {get;set;}

        public string HttpVersion {get;set;}
    }
}
