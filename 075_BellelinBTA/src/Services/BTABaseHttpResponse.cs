/*
 * Classifies a BTA HTTP response as success or error and loads its XML body once. The constructor
 * decides IsError from the status code and, when the status is OK, from the parsed document. On
 * error it fills Error from that same document. The document is read either from a container that
 * already holds it or by decoding an XML payload, and any failure leaves it null.
 */
using System;
using System.Text;
using System.Xml.Linq;
using Bellelin.BTA.Model;
using Bellelin.BTA.Parsers;
using Bellelin.Core.Container;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
  public abstract class BTABaseHttpResponse
  {
    #region Local variables
    /// <summary>
    /// This flag records that loading was tried, so a body that is missing or cannot be parsed is
    /// not decoded again on each access.
    /// </summary>
    private bool _IsResponseXDocumentLoaded;
    private XDocument _ResponseXDocument;
    #endregion

    #region Constructors
    public BTABaseHttpResponse(HttpResponse httpResponse)
    {
      this.HttpResponse = httpResponse;
      this.DetermineIsError();
      if (this.IsError)
      {
        // On error the document may be null, for example when there was no response or the payload
        // was not XML, and it is still passed to the error parser.
        this.Error = ParserFactory.ErrorParser.Parse(this.ResponseXDocument);
      }
    }
    #endregion

    #region Internal properties
    protected virtual XDocument ResponseXDocument
    {
      get
      {
        HttpResponse httpResponse = this.HttpResponse;
        if ((this._ResponseXDocument == null) && (!this._IsResponseXDocumentLoaded))
        {
          this._IsResponseXDocumentLoaded = true;
          // A response that already holds an XDocument is used as it is, with no decoding.
          if (httpResponse is IContainer<XDocument> xDocumentContainer)
          {
            this._ResponseXDocument = xDocumentContainer.ContainedItem;
          }
          else if (httpResponse != null)
          {
            ContentTypeHeader contentTypeHeader = httpResponse.GetHeader<ContentTypeHeader>();
            if (contentTypeHeader != null)
            {
              string contentType = contentTypeHeader.FieldValue;
              // The charset comes from the Content-Type header when it gives one, and UTF-8 is
              // used otherwise.
              Encoding encoding = contentTypeHeader?.GetEncoding() ?? Encoding.UTF8;
              if (contentType != null)
              {
                // Contains is used, so a value such as "text/xml; charset=utf-8" also matches.
                if ((contentType.Contains("application/xml")) || ((contentType.Contains("text/xml"))))
                {
                  try
                  {
                    byte[] payload = httpResponse.Payload;
                    string xml = encoding.GetString(payload, 0, payload.Length);
                    // Any decoding or parse exception is swallowed, and the document stays null.
                    this._ResponseXDocument = XDocument.Parse(xml);
                  }
                  catch { }
                }
              }
            }
          }
        }
        return this._ResponseXDocument;
      }
    }
    #endregion

    #region Other methods
    private void DetermineIsError()
    {
      if (this.HttpResponse == null)
      {
        // No response at all counts as an error.
        this.IsError = true;
      }
      else
      {
        StatusCode statusCode = this.HttpResponse.StatusCode;
        if (statusCode == StatusCodes.OK)
        {
          // A 200 is a success only if a document with a root was parsed and that root has no
          // ERROR child; for example, a 200 whose root holds an ERROR element counts as an error.
          this.IsError = ((this.ResponseXDocument == null) || (this.ResponseXDocument.Root == null) || (this.ResponseXDocument.Root.Element("ERROR") != null));
        }
        else if (statusCode == StatusCodes.Forbidden)
        {
          // Forbidden and every other non-OK status are treated the same way, as errors.
          this.IsError = true;
        }
        else
        {
          this.IsError = true;
        }
      }
    }
    #endregion

    #region Public properties
    public virtual bool IsError { get; protected set; }
    public virtual Error Error { get; protected set; }
    public virtual HttpResponse HttpResponse { get; private set; }
    #endregion
  }
}
