/*
 * An error that carries an HTTP response and uses its payload text as the details; Details is null
 * when no response is set.
 */
using Bellelin.Core;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.CDNIntegration.Model
{
    public class HttpError : IError
    {
        public int Code { get; set; }

        public string Details 
        {
            get
            {
                return this.HttpResponse?.PayloadAsString();
            }
        }

        public HttpResponse HttpResponse { get; set; }

        public IError InnerError { get; set; }
    }
}
