/*
 * Builds a delta EPG record from an XML element: patch text is taken from the first CDATA node of
 * ProgramPatch and SchedulePatch children and handed to BTAProgramScheduleParser, and the Version
 * attribute is read as an unsigned number.
 */
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	public class DeltaEPGParser : BTAParserBase,
		IParser<XElement, T_DeltaEPG>
	{
		public DeltaEPGParser()
			: base()
		{
		}

		public T_DeltaEPG Parse(XElement element)
		{
			T_DeltaEPG result = null;
			if (element != null)
			{
				result = new T_DeltaEPG();

				var subEls = element.Elements();
				foreach (var el in subEls)
				{
					switch (el.Name.ToString())
					{
						case "ProgramPatch":
							var programPatchesNd = el.Nodes().FirstOrDefault(n => n.NodeType == System.Xml.XmlNodeType.CDATA) as XCData;
							// A patch block is accepted only when its CDATA text begins with a
							// newline; otherwise the property is left unset.
							if (programPatchesNd == null || !programPatchesNd.Value.StartsWith("\n"))
								break;

							// The leading newline is dropped before parsing, so CDATA "\nabc" is
							// parsed as "abc".
							result.ProgramPatches = BTAProgramScheduleParser.ParseProgramPatchList(programPatchesNd.Value.Substring("\n".Length).ToString());

							break;
						case "SchedulePatch":
							var schedulePatchesNd = el.Nodes().FirstOrDefault(n => n.NodeType == System.Xml.XmlNodeType.CDATA) as XCData;
							if (schedulePatchesNd == null || !schedulePatchesNd.Value.StartsWith("\n"))
								break;

							result.SchedulePatches = BTAProgramScheduleParser.ParseSchedulePatchList(schedulePatchesNd.Value.Substring("\n".Length).ToString());
							break;
						default:
							break;
					}
				}

				var attrs = element.Attributes();

				foreach (var attr in attrs)
				{
					// ulong.Parse throws for empty, negative or non-numeric text, or for a value
					// above ulong.MaxValue.
					if (attr.Name.ToString() == "Version")
						result.Version = ulong.Parse(attr.Value);
				}
			}
			return result;
		}
	}
}
