/*
 * Creates an MTP from an element, taking only its MTPID attribute. Child elements are not read,
 * and a null element gives null.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	internal class MtpParser : ParserBase<XElement, MTP>
	{
		protected override MTP Parse(XElement element)
		{
			MTP res = null;
			if (element != null)
			{
				res = new MTP();

                foreach (var el in element.Elements())
				{
					switch (el.Name.ToString())
					{
					}
				}

				foreach (var at in element.Attributes())
				{
					var atName = at.Name.ToString();
					switch (atName)
					{
						case "MTPID":
							res.MTPId = at.Value;
							break;
					}
				}
			}

			return res;
		}
	}
}
