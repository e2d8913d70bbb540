using Bellelin.Core.FactoryPattern;
using Bellelin.Core.HTTP1_1;
using System;
using System.Text;

namespace Bellelin.TV.DataCollection.Factory
{
  /// <summary>
  /// represents a set of parameters for the <see cref="RequestFactory"/> factory creation operation
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("Bellelin.Core.CodeGeneration.T4Templates", "2.3.031.6")]
  internal class RequestFactoryParameters
  {

#region PROPERTIES
    
    /// <summary>
    /// an instance of a request method
    /// </summary>
    public virtual RequestMethod RequestMethod
    {
      get;
      set;
    }
    
    /// <summary>
    /// an instance of an URI for the new request
    /// </summary>
    public virtual Uri Uri
    {
      get;
      set;
    }
    
    /// <summary>
    /// the value of the query string (should be without the first ?)
    /// </summary>
    public virtual string QueryString
    {
      get;
      set;
    }
    
    /// <summary>
    /// the value of the payload if not null or empty
    /// </summary>
    public virtual string Payload
    {
      get;
      set;
    }
    
    /// <summary>
    /// the value of the content type header if not null or empty
    /// </summary>
    public virtual string ContentType
    {
      get;
      set;
    }
    
    /// <summary>
    /// the value of the content sub type header if not null or empty
    /// </summary>
    public virtual string ContentSubType
    {
      get;
      set;
    }
    
    /// <summary>
    /// an instance of encoding
    /// </summary>
    public virtual Encoding Encoding
    {
      get;
      set;
    } = Encoding.UTF8;

#endregion PROPERTIES
    
  }
    /// <summary>
  /// Create a request based on an URI with an optional query string, content type and payload.
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("Bellelin.Core.CodeGeneration.T4Templates", "2.3.031.6")]
  internal class RequestFactory : IFactory<RequestFactoryParameters, HttpRequest>
  {

#region METHODS
    
    /// <param name="context">an instance of an appropriate context for the factory construction operation</param>
    /// <returns>the newly constructed instance according to the context data</returns>
    protected virtual HttpRequest Create(RequestFactoryParameters context)
    {
      StringBuilder completeUriBuilder = new StringBuilder(context.Uri?.ToString());
      if (!string.IsNullOrEmpty(context.QueryString))
      {
        completeUriBuilder.Append('?');
        completeUriBuilder.Append(context.QueryString);
      }

      var completeUri = new Uri(completeUriBuilder.ToString());
      var httpRequest = new HttpRequest() { RequestMethod = context.RequestMethod, Uri = completeUri };

      if (!string.IsNullOrEmpty(context.ContentType))
      {
        AttachContentType(httpRequest, context.ContentType, context.ContentSubType, context.Encoding);
      }

      if (context.Payload?.Length > 0)
      {
        httpRequest.Payload = context.Encoding.GetBytes(context.Payload);
      }

      return httpRequest;
    }
    
    /// <param name="httpRequest">the current HTTP request instance</param>
    /// <param name="contentType">the value of HTTP Request's content-type</param>
    /// <param name="contentSubType">the value of HTTP Request's sub content-type</param>
    /// <param name="encoding">an instance of encoding</param>
    protected virtual void AttachContentType(HttpRequest httpRequest, string contentType, string contentSubType, Encoding encoding)
    {
      var requestContentTypeHeader = httpRequest.GetHeader<ContentTypeHeader>();
      if (null == requestContentTypeHeader)
      {
        requestContentTypeHeader = new ContentTypeHeader();
        httpRequest.Headers.Add(requestContentTypeHeader);
      }

      requestContentTypeHeader.MediaType.Type = contentType;
      requestContentTypeHeader.MediaType.SubType = contentSubType;
      if (requestContentTypeHeader.MediaType.Parameters == null)
      {
        requestContentTypeHeader.MediaType.Parameters = new System.Collections.Generic.List<Tuple<string, string>>();
      }

      requestContentTypeHeader.MediaType.Parameters.Add(Tuple.Create("charset", encoding.WebName));
    }
    
    /// <param name="context">an instance of an appropriate context for the factory construction operation</param>
    /// <returns>the newly constructed instance according to the context data (See <see cref="IFactory{TContext,TCreated}.Create"/> for details)</returns>
    HttpRequest IFactory<RequestFactoryParameters,HttpRequest>.Create(RequestFactoryParameters context)
    {
      return this.Create(context);
    }

#endregion METHODS
    
  }
}
