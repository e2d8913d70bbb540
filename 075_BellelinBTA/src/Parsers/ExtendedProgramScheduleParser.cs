using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	internal class ExtendedProgramScheduleParser : ParserBase<XElement, T_ExtendedProgramSchedule>
	{
		//Parsing method: set element.Value to object.
		protected override T_ExtendedProgramSchedule Parse(XElement element)
		{
			T_ExtendedProgramSchedule result = null;

			if (element != null)
			{
				result = new T_ExtendedProgramSchedule();
				
				foreach (var element_i in element.Elements())
				{
					switch (element_i.Name.ToString())
					{
						case "Airings":
							result.Airings = int.Parse(element_i.Value);
							break;
						case "Programs":
							result.Programs = int.Parse(element_i.Value);
							break;
						case "TotalAirings":
							result.TotalAirings = int.Parse(element_i.Value);
							break;
					}
				}

				foreach (var element_a in element.Attributes())
				{
					element_a.Name.ToString();
				}

				// Let us assume that the CDATA is in the last node (it's likely).
				var cdata = element.LastNode as XCData;
				if(cdata != null)
				{
					string data = cdata.Value;
					// Length must exceed one because the line break search starts at index 1.
					if(!string.IsNullOrEmpty(data) && data.Length > 1)
					{
						// Remove first "line".
						int lineBreakIndex = data.IndexOf('\n', 1);
						var type = data.Substring(0, lineBreakIndex + 1);

						string parsedProgramData = null;
						// Non-empty program data always throws, so only replies without a program
						// section get through.
						if (type.Trim() == "PROGRAM")	// String that contains program data.
						{
							// Remove first "line" ("PROGRAM\n").
							data = data.Substring(lineBreakIndex + 1);

							// Find the break between the originalProgramData and the originalSchedule.
							var originalScheduleIndexTimeBreak = data.IndexOf("\nSCHEDULE\n");

							// Process original program data.
							if (originalScheduleIndexTimeBreak >= 0)
							{
								parsedProgramData = data.Substring(0, originalScheduleIndexTimeBreak);
							}

							if (!string.IsNullOrEmpty(parsedProgramData))
							{
								throw new NotImplementedException("Specification to process the original PipedScheduleData is not available.");
							}

							// Remove processed program data from string.
							data = data.Substring(originalScheduleIndexTimeBreak);

							// Remove "SCHEDULE\n" and proceed with unparsed schedule data.
							if (data.Length > 1)
							{
								lineBreakIndex = data.IndexOf('\n', 1);
								type = data.Substring(0, lineBreakIndex + 1);
							}
							else
							{
								type = string.Empty;
							}
						}

						if (type.Trim() == "SCHEDULE") // String that contains schedule data.
						{
							// Remove "SCHEDULE\n".
							data = data.Substring(lineBreakIndex + 1);

							// Process original schedule data.
							if (!string.IsNullOrEmpty(data))
							{
								// Any non-empty schedule text throws, so only counts from the
								// elements survive parsing.
								throw new NotImplementedException("Specification to process the original PipedScheduleData is not available.");
							}
						}
					}
				}
			}

			return result;
		}
	}
}
