using Bellelin.BTA.Model;
using System;
using System.Collections.Generic;
using System.IO;

namespace Bellelin.BTA.Parsers
{
    public class ProgramDetailListParser : IParser<string, List<ProgramDetailv2>>
    {
        protected virtual IParser<string, ProgramDetailv2> LineConverter { get; }

        public ProgramDetailListParser(IParser<string, ProgramDetailv2> lineConverter)
        {
            LineConverter = lineConverter ?? throw new ArgumentNullException(nameof(lineConverter));
        }

        List<ProgramDetailv2> IParser<string, List<ProgramDetailv2>>.Parse(string data)
        {
            List<ProgramDetailv2> programs = null;

            if (!string.IsNullOrEmpty(data))
            {
                using (var memoryStream = new MemoryStream())
                using (StreamWriter streamWriter = new StreamWriter(memoryStream))
                {
                    streamWriter.Write(data);
                    streamWriter.Flush();
                    memoryStream.Position = 0;

                    using (var streamReader = new StreamReader(memoryStream))
                    {
                        if (!streamReader.EndOfStream)
                        {
                            programs = new List<ProgramDetailv2>();

                            while (!streamReader.EndOfStream)
                            {
                                var line = streamReader.ReadLine();

                                var program = LineConverter.Parse(line);
                                if (program != null)
                                {
                                    programs.Add(program);
                                }
                            }
                        }
                    }
                }
            }
            return programs;
        }
    }
}
