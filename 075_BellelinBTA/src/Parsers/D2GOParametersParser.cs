using System;

using System.Xml.Linq;

using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    /// <summary>
    /// Parser is used to parse BTA Sevice - DL2GO purchase function response.
    /// </summary>
    /// <seealso cref="Bellelin.BTA.Parsers.ParserBase{System.Xml.Linq.XElement, Bellelin.BTA.Model.D2GOParameters}" />
    internal class D2GoParametersParser : ParserBase<XElement, D2GOParameters>
    {
        /// <summary>
        /// Parses the specified data.
        /// It will parse the following value from BTA response into the Object and return:
        /// 
        ///  D2GOInfo:   MaxD2GOPersistenceSeconds ->  MaxD2GoPersistenceDuration 
        ///              MaxD2GOPlayoutSeconds     ->  MaxD2GoPlayoutDuration
        ///              MaxD2GOConcurrentDownloads -> MaxD2GoConcurrentDownloads
        ///              MaxD2GODownloadsForVendor  -> MaxD2GoDownloadsForVendor
        /// </summary>
        /// <param name="element">The element to parse.</param>
        protected override D2GOParameters Parse(XElement element)
        {
            // Stays at the default value when the element is null, so callers must handle a
            // missing D2GO block.
            D2GOParameters result = default(D2GOParameters);

            if (null != element)
            {
                // From here on a record is always returned, even when none of the known children
                // are present. Those limits then keep their default values.
                result = new D2GOParameters();
                // Only direct children are read, and unknown names are ignored. If a name repeats,
                // the last occurrence wins.
                foreach (XElement ex in element.Elements())
                {
                    string name = ex.Name.ToString();

                    switch (name)
                    {
                        case "MaxD2GOPersistenceSeconds":
                            // The value is whole seconds, so 86400 becomes a TimeSpan of one day.
                            // int.Parse throws on an empty or non-numeric value, which aborts the
                            // whole parse.
                            result.MaxD2GoPersistenceDuration = TimeSpan.FromSeconds(int.Parse(ex.Value));
                            break;
                        case "MaxD2GOPlayoutSeconds":
                            result.MaxD2GoPlayoutDuration = TimeSpan.FromSeconds(int.Parse(ex.Value));
                            break;
                        case "MaxD2GOConcurrentDownloads":
                            // A count, not a duration, so it is stored as the raw integer.
                            result.MaxD2GoConcurrentDownloads = int.Parse(ex.Value);
                            break;
                        case "MaxD2GODownloadsForVendor":
                            result.MaxD2GoDownloadsForVendor = int.Parse(ex.Value);
                            break;

                    }
                }
            }
            return result;
        }
    }
}
