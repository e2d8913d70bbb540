/*
 * Splits a multi-line block of piped program text into ProgramDetailv2 items by sending each line
 * to a single-line parser fixed at construction. The DetailLevel copied from that line parser is
 * what PIPEDSCHEDULE_DetailLeveledParser compares with the detailLevelEPG attribute to choose this
 * instance.
 */
using Bellelin.BTA.Model;
using System;
using System.Collections.Generic;
using System.IO;

namespace Bellelin.BTA.Parsers
{
    class StringToListOfProgramDetailv2Parser : ParserBase<string, List<ProgramDetailv2>>
    {
        private readonly IParser<string, ProgramDetailv2> _LineToProgramDetailv2Parser;

        public StringToListOfProgramDetailv2Parser(StringToProgramDetailv2WithDetailLevelParser lineToProgramDetailv2Parser)
        {
            this._LineToProgramDetailv2Parser = lineToProgramDetailv2Parser ?? throw new ArgumentNullException("lineToProgramDetailv2Parser");
            this.DetailLevel = lineToProgramDetailv2Parser.DetailLevel;
        }

        public ProgramDetailv2DetailLevel DetailLevel { get; }

        protected override List<Model.ProgramDetailv2> Parse(string input)
        {
            List<ProgramDetailv2> returnValue = null;
            if (!string.IsNullOrEmpty(input))
            {
                // The text is written into a MemoryStream and read back with
                // StreamReader.ReadLine, so \n, \r\n and \r line endings all split the same way.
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
                                // The list is created when the first line is read, so null or
                                // empty input returns null rather than an empty list. Non-empty
                                // input whose lines all parse to null returns an empty list.
                                if (returnValue is null)
                                {
                                    returnValue = new List<ProgramDetailv2>();
                                }
                                string line = streamReader.ReadLine();
                                ProgramDetailv2 programDetail = _LineToProgramDetailv2Parser.Parse(line);
                                // Lines the line parser rejects by returning null are dropped, so
                                // the list can hold fewer items than there are lines.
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
