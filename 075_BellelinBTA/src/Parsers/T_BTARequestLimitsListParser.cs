/*
 * Turns an XML element into a request-limits list. The outer parser collects every child named
 * Request and hands each to the nested RequestParser, which reads a Limit child through the
 * injected limit parser and a name attribute. Both return null for a null element. Matching
 * compares the full XName string, so names in an XML namespace, which print as {uri}Local, match
 * no case.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.Core;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	internal class T_BTARequestLimitsListParser : ParserBase<XElement, T_BTARequestLimitsList>
	{
		public class RequestParser : ParserBase<XElement, T_BTARequestLimitsList.Request>
		{
			private readonly IParser<XElement, T_BTARequestLimit> _RequestLimitParser;

			public RequestParser(IParser<XElement, T_BTARequestLimit> requestLimitParser)
			{
				_RequestLimitParser = requestLimitParser ?? throw new System.ArgumentNullException(nameof(requestLimitParser));
			}

			protected override T_BTARequestLimitsList.Request Parse(XElement element)
			{
				T_BTARequestLimitsList.Request instance = null;

				if (element != null)
				{
					instance = new T_BTARequestLimitsList.Request();
					foreach (var child in element.Elements())
					{
						var name = child.Name.ToString();

						switch(name)
						{
							case "Limit":
								// If Limit appears more than once, each later one overwrites the
								// earlier result.
								instance.Limit = _RequestLimitParser.Parse(child);
							break;
						}
					}
					foreach (var attr in element.Attributes())
					{
						var name = attr.Name.ToString();
						switch (name)
						{
							case "name":
								// Only the attribute called name is read; any other is ignored.
								instance.Name = attr.Value;
								break;
						}
					}
				}

				return instance;
			}
		}
		
		private readonly IParser<XElement, T_BTARequestLimitsList.Request> _RequestParser;

		public T_BTARequestLimitsListParser (IParser<XElement, T_BTARequestLimit> requestLimitParser)
		{
			if (requestLimitParser == null)
				throw new System.ArgumentNullException(nameof(requestLimitParser));
			// The nested parser is built here, so callers supply only the limit parser.
			_RequestParser = new RequestParser(requestLimitParser);
		}

		protected override T_BTARequestLimitsList Parse(XElement element)
		{
			T_BTARequestLimitsList instance = null;
			
			if (element != null)
			{
				// Requests are added in document order, each through the nested parser.
				instance = new T_BTARequestLimitsList();
				
				// parse list element 
				instance.AddRange(element.Elements("Request").Select(e => _RequestParser.Parse(e)));
				
				foreach (var child in element.Elements())
				{
					var name = child.Name.ToString();

					switch (name)
					{
						case "Request":
						break;
					}
				}
				
				foreach (var attr in element.Attributes())
				{
					var name = attr.Name.ToString();
				}
			}
			
			return instance;
		}
	}
}
