/*
 * Parses an extended program schedule element: three integer children give airing and program
 * counts, and a CDATA block as the element's last node carries text sections headed by PROGRAM and
 * SCHEDULE lines. The text between the PROGRAM and SCHEDULE headers goes to ParseProgramDetails
 * and the text after the SCHEDULE header to ParseScheduleDetails, both static helpers on the
 * model's BTAProgramScheduleParser. A null element returns null.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Extenstions;

namespace Bellelin.BTA.Parsers
{
	public class ExtendedProgramScheduleParser : BTAParserBase, IParser<XElement, Bellelin.BTA.Model.T_ExtendedProgramSchedule>
	{ 


		public Bellelin.BTA.Model.T_ExtendedProgramSchedule Parse(System.Xml.Linq.XElement element)
		{
			Bellelin.BTA.Model.T_ExtendedProgramSchedule returnT_ExtendedProgramSchedule = null;
			if (element != null)
			{
				returnT_ExtendedProgramSchedule = new Bellelin.BTA.Model.T_ExtendedProgramSchedule();

				//Elements
				foreach (System.Xml.Linq.XElement subElement in element.Elements())
				{
						switch (subElement.Name.ToString())
				        {
					        			            case "Airings":
				                returnT_ExtendedProgramSchedule.Airings = int.Parse(subElement.Value);
				                break;
			                			            case "Programs":
				                returnT_ExtendedProgramSchedule.Programs = int.Parse(subElement.Value);
				                break;
			                			            case "TotalAirings":
				                returnT_ExtendedProgramSchedule.TotalAirings = int.Parse(subElement.Value);
				                break;
			                			            default:
								break;
						}
				}
				foreach (System.Xml.Linq.XAttribute att in element.Attributes())
				{
						switch (att.Name.ToString())
				        {
					        default:
								break;
						}
				}		

				// Only a CDATA section that is the very last node is read; a comment or element
				// after it makes this test fail and both detail properties stay unset.
				if(element.LastNode is XCData cd)
                {
                    string text = cd.Value;
                    if(!string.IsNullOrEmpty(text) && text.Length > 1)
                    {
                        // Searching from index 1 skips a leading newline, so for text
                        // "\nPROGRAM\nabc" idx is 8 and ppart is "\nPROGRAM\n", which trims to the
                        // header.
                        int idx = text.IndexOf('\n', 1);
                        string ppart = text.Substring(0, idx + 1);
                        string progInfo = null;
                        if (ppart.Trim() == "PROGRAM")
                        {
                            text = text.Substring(idx + 1);
                           
                            //text is programinfo + schedinfo
                            int sidx = text.IndexOf("\nSCHEDULE\n");
                            if(sidx >= 0)
                            {
                                progInfo = text.Substring(0, sidx);
                            }
                            // With no SCHEDULE header, progInfo stays null and is still handed to
                            // ParseProgramDetails.
                            returnT_ExtendedProgramSchedule.ProgramDetails = Model.BTAProgramScheduleParser.ParseProgramDetails(progInfo);

                            // The remainder, starting at the schedule header's leading newline, is
                            // re-scanned so the shared SCHEDULE check below handles both a
                            // PROGRAM-first block and a block that begins directly with SCHEDULE.
                            text = sidx >= 0 ? text.Substring(sidx) : string.Empty;
                            if (text.Length > 1)
                            {
                                idx = text.IndexOf('\n', 1);
                                ppart = text.Substring(0, idx + 1);
                            }
                            else
                            {
                                ppart = string.Empty;
                            }
                        }
                        // Reached with ppart from either the first header or the re-scan; idx
                        // points to the header's closing newline, so the substring starts at the
                        // schedule rows, "s1|y" in the example above.
                        if (ppart.Trim() == "SCHEDULE")
                        {
                            text = text.Substring(idx + 1); ;
                            returnT_ExtendedProgramSchedule.ScheduleDetails = Model.BTAProgramScheduleParser.ParseScheduleDetails(text);
                        }
                    }
                }
			}

				return returnT_ExtendedProgramSchedule;				
		}
	}
}
