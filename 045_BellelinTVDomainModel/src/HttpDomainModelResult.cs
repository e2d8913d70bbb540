/*
 * Pairs a domain result or an error with the HTTP responses that produced it.
 */
namespace Bellelin.TV.DomainModel
{
  public class HttpDomainModelResult<T> : DomainModelResult<T>
  {
    public System.Collections.Generic.ICollection<Bellelin.Core.HTTP1_1.HttpResponse> HttpResponses { get; }
    public HttpDomainModelResult(Error error, params Bellelin.Core.HTTP1_1.HttpResponse[] httpResponses)
      : base(error)
    {
      // Stores the params array itself, so calling with no responses gives an empty, fixed-size
      // collection.
      HttpResponses = httpResponses;
    }
    public HttpDomainModelResult(T result, params Bellelin.Core.HTTP1_1.HttpResponse[] httpResponses)
      : base(result)
    {
      HttpResponses = httpResponses;
    }
  }
}
