/*
 * Turns an element into T_Episodes by running the injected recording parser over each direct
 * Recording child in document order. Other children and all attributes add nothing to the result,
 * and a null element gives null.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	internal class EpisodesParser : ParserBase<XElement, T_Episodes>
	{
		private readonly IParser<XElement, T_Recording> _RecordingParser;

		public EpisodesParser(IParser<XElement, T_Recording> recordingParser)
		{
			_RecordingParser = recordingParser ?? throw new ArgumentNullException(nameof(recordingParser));
		}

		protected override T_Episodes Parse(XElement element)
		{
			T_Episodes res = null;
			if (element != null)
			{
				// Elements("Recording") only looks one level down, so recordings nested deeper are
				// not included.
				res = new T_Episodes(element.Elements("Recording").Select(e => _RecordingParser.Parse(e)).ToList());

				foreach (var el in element.Elements())
				{
					switch (el.Name.ToString())
					{
						case "Recording":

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
