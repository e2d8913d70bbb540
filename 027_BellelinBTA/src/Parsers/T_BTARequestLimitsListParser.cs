/*
 * Parses a list of named request limits on two levels. The outer parser collects each Request
 * child through the nested RequestParser, which it creates itself around the injected
 * T_BTARequestLimit parser. RequestParser reads the name attribute and hands the Limit child to
 * that limit parser. Callers therefore supply only the leaf parser, and the Request level can't be
 * swapped by injection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class T_BTARequestLimitsListParser : BTAParserBase, IParser<XElement, T_BTARequestLimitsList>
    {
        private readonly IParser<XElement, T_BTARequestLimitsList.Request> _RequestParser;

        public T_BTARequestLimitsListParser(IParser<XElement, T_BTARequestLimit> requestLimitParser)
        {
            // The check runs before the nested parser is built; RequestParser would also reject
            // null, with the same parameter name.
            if (requestLimitParser == null)
            {
                throw new ArgumentNullException(nameof(requestLimitParser));
            }
            _RequestParser = new RequestParser(requestLimitParser);
        }

        public T_BTARequestLimitsList Parse(XElement element)
        {
            T_BTARequestLimitsList response = null;
            if (element != null)
            {
                response = new T_BTARequestLimitsList();
                // Request children are parsed in document order; a list element with none still
                // gives an empty, non-null list.
                response.AddRange(element.Elements("Request").Select(e => _RequestParser.Parse(e)));
                foreach (var e in element.Elements())
                {
                    var name = e.Name.ToString();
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
            return response;
        }

        /// <summary>
        /// Public, so it can be used on its own with any T_BTARequestLimit parser; its only state
        /// is that readonly parser, so one instance can parse many elements.
        /// </summary>
        public class RequestParser : BTAParserBase, IParser<XElement, T_BTARequestLimitsList.Request>
        {
            private readonly IParser<XElement, T_BTARequestLimit> _RequestLimitParser;

            public RequestParser(IParser<XElement, T_BTARequestLimit> requestLimitParser)
            {
                _RequestLimitParser = requestLimitParser ?? throw new ArgumentNullException(nameof(requestLimitParser));
            }

            public T_BTARequestLimitsList.Request Parse(XElement element)
            {
                T_BTARequestLimitsList.Request request = null;
                if (element != null)
                {
                    request = new T_BTARequestLimitsList.Request();
                    foreach (var e in element.Elements())
                    {
                        var name = e.Name.ToString();
                        switch (name)
                        {
                            case "Limit":
                                // If a Request has several Limit children, each is parsed and the
                                // last assignment wins; without one, Limit stays unset.
                                request.Limit = _RequestLimitParser.Parse(e);
                                break;
                        }
                    }
                    foreach (var attr in element.Attributes())
                    {
                        var name = attr.Name.ToString();
                        switch (name)
                        {
                            case "name":
                                request.Name = attr.Value;
                                break;
                        }
                    }
                }
                return request;
            }
        }
    }
}
