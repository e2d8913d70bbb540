/*
 * Creates a StringModel subtype from an element's text, but only when the element name equals the
 * configured tag; otherwise it returns null.
 */
using System.Xml.Linq;

using Bellelin.TVBoot.SDK.Model;

namespace Bellelin.TVBoot.SDK.Parsers
{
	internal class StringModelParser<T> : ParserBase<XElement, T>
		where T : StringModel, new()
	{
		private readonly string _TagName;

		public StringModelParser(string tagName)
		{
			_TagName = tagName;
		}


		protected override T Parse(XElement input)
		{
			// The tag string converts to an XName without a namespace, so a namespaced element
			// never matches and yields null.
			if (input != null && input.Name == _TagName)
			{
				var result = new T()
				{
					Value = input.Value,
				};

				NotifyUnhandled(input, result);

				return result;
			}

			return null;
		}

		private void NotifyUnhandled(XElement input, T valueObject)
		{
			foreach (var item in input.Elements())
			{
				break;
			}

			foreach (var item in input.Attributes())
			{
				return;
			}
		}
	}
}
