/*
 * Extracts EPG delta data from an element whose ProgramPatch and SchedulePatch children carry
 * their payload in CDATA sections. Each payload is handed to the static BTAProgramScheduleParser
 * routines for program and schedule patches, and the Version attribute is read as an unsigned
 * 64-bit number. A null element yields null.
 */
using Bellelin.BTA.Model;
using System;
using System.Xml;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class DeltaEPGParser : BTAParserBase, IParser<XElement, T_DeltaEPG>
    {
        public T_DeltaEPG Parse(XElement element)
        {
            T_DeltaEPG t_DeltaEPG = null;
            if (element != null)
            {
                t_DeltaEPG = new T_DeltaEPG();
                foreach (XElement current in element.Elements())
                {
                    switch (current.Name.ToString())
                    {
                        case "ProgramPatch":
                            {
                                // Only the first CDATA node is read; plain text content or a
                                // missing CDATA section leaves ProgramPatches unset.
                                XCData cData = current.Nodes().FirstOrDefault((XNode n) => n.NodeType == XmlNodeType.CDATA) as XCData;
                                // The payload must begin with a newline, which is stripped before
                                // parsing. For example, a CDATA section made of a newline followed
                                // by the patch text passes just the patch text on. Without that
                                // leading newline the patch is skipped.
                                if (cData != null && cData.Value.StartsWith("\n"))
                                {
                                    t_DeltaEPG.ProgramPatches = BTAProgramScheduleParser.ParseProgramPatchList(cData.Value.Substring("\n".Length));
                                    continue;
                                }
                                continue;
                            }

                        case "SchedulePatch":
                            {
                                XCData cData2 = current.Nodes().FirstOrDefault((XNode n) => n.NodeType == XmlNodeType.CDATA) as XCData;
                                if (cData2 != null && cData2.Value.StartsWith("\n"))
                                {
                                    t_DeltaEPG.SchedulePatches = BTAProgramScheduleParser.ParseSchedulePatchList(cData2.Value.Substring("\n".Length));
                                    continue;
                                }
                                continue;
                            }
                    }
                }
                foreach (XAttribute current2 in element.Attributes())
                {
                    switch (current2.Name.ToString())
                    {
                        case "Version":
                            t_DeltaEPG.Version = ulong.Parse(current2.Value);
                            break;
                    }
                }
            }
            return t_DeltaEPG;
        }
    }
}
