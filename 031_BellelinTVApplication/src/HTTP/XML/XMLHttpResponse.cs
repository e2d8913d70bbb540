/*
 * Wraps an HTTP response and forwards version, status, headers and payload to it, while exposing
 * the payload parsed as an XDocument through IContainer. Parsing happens lazily on the first read
 * of ContainedItem, and its result, either a document or null, is cached.
 */
using Bellelin.Core.Container;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.HTTP1_1;
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Linq;

namespace Bellelin.TV.Application.HTTP.XML
{
	public class XMLHttpResponse : HttpResponse, IDecorator<HttpResponse>, IContainer<XDocument>
	{
		private XDocument _ContainedItem = null;

		public XMLHttpResponse(HttpResponse decoratedObject)
		{
			DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
		}

		public override HttpVersion Version
		{
			get => DecoratedObject.Version;
			// The wrapped response is null only before the constructor body assigns it, for
			// example if the base constructor sets properties, so the setters ignore writes during
			// that window.
			set { if (DecoratedObject is null) { return; }; DecoratedObject.Version = value; }
		}
		public override StatusCode StatusCode
		{
			get => DecoratedObject.StatusCode;
			set { if (DecoratedObject is null) { return; }; DecoratedObject.StatusCode = value; }
		}
		public override IList<HttpHeader> Headers
		{
			get => DecoratedObject.Headers;
			set { if (DecoratedObject is null) { return; }; DecoratedObject.Headers = value; }
		}
		public override byte[] Payload
		{
			get => DecoratedObject.Payload;
			set { if (DecoratedObject is null) { return; }; DecoratedObject.Payload = value; }
		}

		protected virtual XDocument ContainedItem
		{
			get
			{
				if (!IsParsed)
				{
					_ContainedItem = Parse();
				}
				return _ContainedItem;
			}
		}
		/// <summary>
		/// Set once parsing has been attempted, even after a failure or with no Content-Type, so a
		/// null document is never parsed again.
		/// </summary>
		protected virtual bool IsParsed { get; private set; } = false;
		protected virtual XDocument Parse()
		{
			XDocument document = null;
			ContentTypeHeader contentType = DecoratedObject.GetHeader<ContentTypeHeader>();
			if (contentType != null)
			{
				// Uses the encoding declared in the header, or UTF-8 when the header yields none.
				Encoding encoder = contentType?.GetEncoding() ?? Encoding.UTF8;

				try
				{
					byte[] payload = Payload;
					document = XDocument.Parse(encoder.GetString(payload, 0, payload.Length));
				}
				catch (Exception exception)
				{
					// Any failure, including a null payload or malformed XML, lands here and
					// leaves the document null; the default handler ignores it.
					HandleParseException(exception);
				}
			}
			IsParsed = true;
			return document;
		}

		protected virtual void HandleParseException(Exception exception)
		{

		}

		protected virtual HttpResponse DecoratedObject { get; }
		HttpResponse IDecorator<HttpResponse>.DecoratedObject => DecoratedObject;
		XDocument IContainer<XDocument>.ContainedItem => ContainedItem;
	}
}
