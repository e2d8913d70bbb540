/*
 * Parses an airing delta: each DeltaEPG child goes through the injected delta EPG parser into a
 * list, and a DeltaEPGVersion child supplies a decimal version.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.Globalization;
using System.Collections.Generic;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	public class G_AiringDeltaParser : BTAParserBase,
		IParser<XElement, G_AiringDelta>
	{
		private IParser<XElement, T_DeltaEPG> _DeltaEPGParser;

		public G_AiringDeltaParser(
			IParser<XElement, T_DeltaEPG> deltaEPGParser)
			: base()
		{
			this._DeltaEPGParser = deltaEPGParser
				?? throw new ArgumentNullException("deltaEPGParser");
		}

		public G_AiringDelta Parse(XElement element)
		{
			G_AiringDelta p = null;
			if (element != null)
			{
				p = new G_AiringDelta();

				//1    DeltaEPG[] DeltaEPG
				IEnumerable<XElement> els = element.Elements("DeltaEPG");
				// The list is created only when at least one DeltaEPG child exists, so with none
				// DeltaEPGList keeps its default.
				if (els.Count() > 0)
				{
					p.DeltaEPGList = new System.Collections.Generic.List<T_DeltaEPG>(
						els.Select(e => _DeltaEPGParser.Parse(e)));
				}

				var subEls = element.Elements();
				foreach (var el in subEls)
				{
					switch (el.Name.ToString())
					{
						case "DeltaEPGVersion":
							// Invariant culture makes "1.5" parse as one and a half whatever the
							// machine's locale; if the child repeats, the last value wins.
							p.DeltaEPGVersion = decimal.Parse(el.Value, CultureInfo.InvariantCulture);
							break;
						default:
							break;
					}
				}

				var attrs = element.Attributes();
			}
			return p;
		}
	}
}
