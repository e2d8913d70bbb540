/*
 * Converts each direct Recording child of an episodes element into a T_Recording through the
 * injected parser and collects them in document order. A null element returns null, one with no
 * Recording children an empty collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
	public class EpisodesParser : BTAParserBase, IParser<XElement, Bellelin.BTA.Model.T_Episodes>
	{
			private IParser<XElement, Bellelin.BTA.Model.T_Recording> _RecordingParser;

			public EpisodesParser(
				IParser<XElement, Bellelin.BTA.Model.T_Recording> recordingParser
				)
			{
				// A null recording parser throws here, so Parse can call it without checking.
				_RecordingParser = recordingParser ?? throw new System.ArgumentNullException("recordingParser");
			}

			public Bellelin.BTA.Model.T_Episodes Parse(System.Xml.Linq.XElement element)
			{
				Bellelin.BTA.Model.T_Episodes returnT_Episodes = null;
				if (element != null)
				{
					returnT_Episodes = new Bellelin.BTA.Model.T_Episodes();

					var items = from e in element.Elements("Recording") select _RecordingParser.Parse(e);
					if (items != null)
					{
						returnT_Episodes.AddRange(items.ToList());
					}
				}

				return returnT_Episodes;				
		}
	}
}
