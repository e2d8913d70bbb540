/*
 * Assembles a T_OCI_MessageType from an XML element by delegating its Header child to the injected
 * header parser and its Body child to the injected body parser. Each part stays at its default
 * when its child is absent. If a child appears twice, the later one replaces the earlier result.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	internal class OCIMessageTypeParser : ParserBase<XElement, T_OCI_MessageType>
	{
		private readonly IParser<XElement, T_OCI_HeaderType> _OCIHeaderTypeParser;
		private readonly IParser<XElement, T_OCI_BodyType> _OCIBodyTypeParser;

		public OCIMessageTypeParser(IParser<XElement, T_OCI_HeaderType> ociHeaderTypeParser, IParser<XElement, T_OCI_BodyType> ociBodyTypeParser)
		{
			// Both nested parsers are required up front, so Parse can call them without null
			// checks.
			_OCIHeaderTypeParser = ociHeaderTypeParser ?? throw new ArgumentNullException(nameof(ociHeaderTypeParser));
			_OCIBodyTypeParser = ociBodyTypeParser ?? throw new ArgumentNullException(nameof(ociBodyTypeParser));
		}

		protected override T_OCI_MessageType Parse(XElement element)
		{
			T_OCI_MessageType result = null;
			if (element != null)
			{
				result = new T_OCI_MessageType();
				foreach (XElement el in element.Elements())
				{
					switch (el.Name.ToString())
					{
						case "Header":
							result.Header = _OCIHeaderTypeParser.Parse(el);
							break;
						case "Body":
							result.Body = _OCIBodyTypeParser.Parse(el);
							break;
					}
				}
				foreach (XAttribute att in element.Attributes())
				{
					switch (att.Name.ToString())
					{
					}
				}
			}
			return result;
		}

	}
}
