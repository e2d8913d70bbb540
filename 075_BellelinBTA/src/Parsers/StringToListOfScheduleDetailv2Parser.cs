/*
 * Splits a multi-line block of piped schedule text into ScheduleDetailv2 items one line at a time,
 * using the line parser given at construction. Its DetailLevel, taken from that line parser, is
 * the key PIPEDSCHEDULE_DetailLeveledParser compares with detailLevelEPG when choosing which list
 * parser runs.
 */
using Bellelin.BTA.Model;
using System;
using System.Collections.Generic;
using System.IO;

namespace Bellelin.BTA.Parsers
{
    class StringToListOfScheduleDetailv2Parser : ParserBase<string, List<ScheduleDetailv2>>
    {
        private readonly IParser<string, ScheduleDetailv2> _LineToScheduleDetailv2Parser;

        public StringToListOfScheduleDetailv2Parser(StringToScheduleDetailv2WithDetailLevelParser lineToScheduleDetailv2Parser)
        {
            this._LineToScheduleDetailv2Parser = lineToScheduleDetailv2Parser ?? throw new ArgumentNullException("lineToScheduleDetailv2Parser");
            // Copied once from a get-only property, so the level reported here matches the level
            // the wrapped line parser applies.
            this.DetailLevel = lineToScheduleDetailv2Parser.DetailLevel;
        }

        public ScheduleDetailv2DetailLevel DetailLevel { get; }

        protected override List<Model.ScheduleDetailv2> Parse(string input)
        {
            List<ScheduleDetailv2> returnValue = null;
            if (!string.IsNullOrEmpty(input))
            {
                // Writing into a MemoryStream and reading back through StreamReader lets ReadLine
                // break on \n, \r\n or \r alike.
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    using (StreamWriter streamWriter = new StreamWriter(memoryStream))
                    {
                        streamWriter.Write(input);
                        streamWriter.Flush();
                        memoryStream.Position = 0;
                        using (StreamReader streamReader = new StreamReader(memoryStream))
                        {
                            while (!streamReader.EndOfStream)
                            {
                                // Created lazily, so null or empty input gives null. Any non-empty
                                // input gives a list, which may be empty.
                                if (returnValue is null)
                                {
                                    returnValue = new List<ScheduleDetailv2>();
                                }
                                string line = streamReader.ReadLine();
                                ScheduleDetailv2  programDetail = _LineToScheduleDetailv2Parser.Parse(line);
                                // Null results from the line parser are left out of the list.
                                if (programDetail != null)
                                {
                                    returnValue.Add(programDetail);
                                }
                            }

                        }
                    }
                }
            }
            return returnValue;
        }
    }
}
