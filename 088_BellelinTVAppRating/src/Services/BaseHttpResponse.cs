/*
 * Wraps an HTTP response, decides at construction whether it counts as an error, and parses the
 * body as XML on demand. Only a 200 response whose body parses to a document with a root counts as
 * success; a null response or any other status is an error. The generic subclass builds a typed
 * BaseResponse from that XML the first time Response is read, and only when the response is not an
 * error.
 */
using System.Text;
using System.Xml.Linq;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.AppRating.Services
{
  public abstract class BaseHttpResponse
  {
    public BaseHttpResponse(HttpResponse httpResponse)
    {
      this._HttpResponse = httpResponse;
      // For a 200 response this reads ResponseXDocument, so the body is parsed during
      // construction.
      this.DetermineIsError();
    }

    private readonly HttpResponse _HttpResponse;
    public virtual HttpResponse HttpResponse { get { return _HttpResponse; } }

    public virtual bool   IsError                 { get; protected set; }
    private bool _IsResponseXDocumentLoaded;
    private XDocument _ResponseXDocument;
    protected virtual XDocument ResponseXDocument
    {
      get 
      {
        var httpResponse = this.HttpResponse;

        // The loaded flag makes parsing a one-time attempt: a body that fails to parse stays null
        // and is not parsed again.
        if (this._ResponseXDocument == null 
          && !this._IsResponseXDocumentLoaded) 
        {
          this._IsResponseXDocumentLoaded = true;

          if (httpResponse != default(HttpResponse))
          {
            var contentTypeHeader = httpResponse.GetHeader<ContentTypeHeader>();
            // Without a Content-Type header the body is never parsed, so even a 200 response is
            // treated as an error.
            if (contentTypeHeader != default(ContentTypeHeader))
            {
              var headerValue = contentTypeHeader.FieldValue;

              var contentTypeHeaderEncoding = contentTypeHeader != null
                                              ? contentTypeHeader.GetEncoding()
                                              : null;

              var responsebodyEncoding = contentTypeHeaderEncoding
                                         ?? Encoding.UTF8;

              try
              {
                 this._ResponseXDocument = XDocument.Parse(httpResponse.PayloadAsString());
              }
              catch
              {
                // ignored.
              }
            }
          }
        }

        return this._ResponseXDocument;
      } 
    }

    private void DetermineIsError()
    {
      if (HttpResponse == default(HttpResponse))
      {
        this.IsError = true;
        return;
      }

      ///SUCCESS
      if (HttpResponse.StatusCode == StatusCodes.OK)
      {
        this.IsError = this.ResponseXDocument == null || this.ResponseXDocument.Root == null;

        return;
      }

      ///FALLBACK IF NO SUCCESS
        this.IsError = true;
    } // eo DetermineIsError.
  } // eo class BaseHttpResponse.

  public abstract class BaseHttpResponse<T> : BaseHttpResponse where T : Model.Responses.BaseResponse, new()
  {
    public BaseHttpResponse(HttpResponse httpResponse) : base(httpResponse) { }

    private bool _IsParsed;
    private T _Response;
    public virtual T Response
    {
      get 
      {
        // While the response is an error, ParseResponse sets nothing, so this getter returns null
        // and tries again on every access.
        if (!_IsParsed)
        {
          this.ParseResponse();
        }

        return _Response;
      }
      protected set 
      { 
        _Response = value;
        _IsParsed = true;
      }
    }

    protected virtual void ParseResponse()
    {
      if (!IsError)
      {
        if (!_IsParsed)
        {
          var result = new T();
          result.Parse(this.ResponseXDocument);

          Response = result;
        }          
      }
    }

  } // eo class BaseHttpResponse.

} // eo namespace.
