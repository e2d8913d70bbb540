/*
 * Builds a T_Program from its reference number, its metadata text and its airings. The metadata is
 * passed as a string to a separate line parser, while the Airings child goes to the injected
 * airings parser. Attributes add nothing, and a null element gives null.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	internal class ProgramParser : ParserBase<XElement, T_Program>
	{
		private readonly IParser<XElement, Airings> _AiringsParser;

		private readonly IParser<string, ProgramDetailv2> _ProgramLineParser;

		public ProgramParser(IParser<XElement, Airings> airingsParser, IParser<string, ProgramDetailv2> programLineParser)
		{
			_AiringsParser = airingsParser ?? throw new ArgumentNullException(nameof(airingsParser));
			_ProgramLineParser = programLineParser ?? throw new ArgumentNullException(nameof(programLineParser));
		}

		protected override T_Program Parse(XElement element)
		{
			T_Program res = null;
			if (element != null)
			{
				res = new T_Program();

				foreach (var el in element.Elements())
				{
					switch (el.Name.ToString())
					{
						case "ProgRefNo":
							res.ProgRefNumber = el.Value;
							break;
                        case "ProgMetainfo":
							// el.Value joins all the text inside the element, including text from
							// any nested elements, before it reaches the line parser.
							res.ProgMetaInfo = _ProgramLineParser.Parse(el.Value);
							break;
                        case "Airings":
							res.Airings = _AiringsParser.Parse(el);
							break;
					}
				}

				foreach (var at in element.Attributes())
				{
					var atName = at.Name.ToString();
					switch (atName)
					{
					}
				}
			}

			return res;
		}
	}
}
