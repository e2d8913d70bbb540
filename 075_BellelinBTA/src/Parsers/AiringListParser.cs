/*
 * Builds a T_AiringList from an XML element: the PipedScheduleDocumentVersion child is parsed as a
 * decimal, and the ProgramSchedule child is passed to the injected extended schedule parser.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;
using System.Globalization;

namespace Bellelin.BTA.Parsers
{
	internal class AiringListParser : ParserBase<XElement, T_AiringList>
	{
		private readonly IParser<XElement, T_ExtendedProgramSchedule> _ExtendedProgramScheduleParser;

		public AiringListParser(IParser<XElement, T_ExtendedProgramSchedule> extendedProgramScheduleParser)
		{
			if (extendedProgramScheduleParser == null) throw new ArgumentNullException(nameof(extendedProgramScheduleParser));

			this._ExtendedProgramScheduleParser = extendedProgramScheduleParser;
		}

		//Parsing method: set element.Value to object.
		protected override T_AiringList Parse(XElement element)
		{
			T_AiringList result = null;

			if (element != null)
			{
				result = new T_AiringList();
				foreach (var element_i in element.Elements())
				{
					switch (element_i.Name.ToString())
					{
						case "PipedScheduleDocumentVersion":
							// The invariant culture keeps "1.0" readable as 1.0 on machines whose
							// culture uses a comma as the decimal separator.
							result.PipedScheduleDocumentVersion = decimal.Parse(element_i.Value, CultureInfo.InvariantCulture);
							break;
						case "ProgramSchedule":
							// The XML child is named ProgramSchedule but is stored in
							// ExtendedProgramSchedule, and a second such child replaces the first.
							result.ExtendedProgramSchedule = this._ExtendedProgramScheduleParser.Parse(element_i);
							break;
					}
				}
				foreach (var element_a in element.Attributes())
				{
					element_a.Name.ToString();
				}
			}

			return result;
		}
	}
}
