/*
 * Wraps the programs of one element in a T_ProgramList, parsing every direct Program child with
 * the injected program parser in document order. No attribute changes the result, and a null
 * element gives null.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	internal class ProgramListParser : ParserBase<XElement, T_ProgramList>
	{
		private readonly IParser<XElement, T_Program> _ProgramParser;

		public ProgramListParser(IParser<XElement, T_Program> programParser)
		{
			_ProgramParser = programParser ?? throw new ArgumentNullException(nameof(programParser));
		}

		protected override T_ProgramList Parse(XElement element)
		{
			T_ProgramList res = null;
			if (element != null)
			{
				// If the item parser returns null for a Program child, ToList keeps that null and
				// it still takes a slot in the list.
				res = new T_ProgramList(element.Elements("Program").Select(e => _ProgramParser.Parse(e)).ToList());

				foreach (var el in element.Elements())
				{
					switch (el.Name.ToString())
					{
						case "Program":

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
