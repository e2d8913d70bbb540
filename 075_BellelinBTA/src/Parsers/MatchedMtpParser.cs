/*
 * Reads a matched MTP element into T_MatchedMTP: a comma-separated DRMSystemExternalIDs list, an
 * IsEncrypted flag, one MIMEType and an MTPexternalID. Each is converted through its own explicit
 * cast or parse. A null element gives null, and absent children keep their defaults.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class MatchedMtpParser : ParserBase<XElement, T_MatchedMTP>
    {

        protected override T_MatchedMTP Parse(XElement input)
        {
            T_MatchedMTP output = null;

            if (input != null)
            {
                output = new T_MatchedMTP();

                var elements = input.Elements();
                foreach (var e in elements)
                {
                    var name = e.Name.ToString();
                    switch (name)
                    {
                        case "DRMSystemExternalIDs":
                            var value = e.Value;
                            // An empty element is handled separately to give an empty list,
                            // because Split on an empty string returns one empty item, which would
                            // otherwise be cast into a one-item list.
                            if (value == string.Empty)
                            {
                                output.DrmSystemExternalIds = new List<DRMSystemExternalId>(0);
                            }
                            else if (value != null)
                            {
                                // Pieces are cast in order without trimming, so "a,b" gives two
                                // IDs and "a, b" gives "a" and " b".
                                output.DrmSystemExternalIds = value.Split(',').Select(i => (DRMSystemExternalId)i).ToList();
                            }
                            break;

                        case "IsEncrypted":
                            // bool.Parse throws on anything but true or false (in any case), so an
                            // invalid IsEncrypted ends the parse.
                            output.IsEncrypted = bool.Parse(e.Value);
                            break;

                        case "MIMEType":
                            output.MimeType = (MIMEType)e.Value;
                            break;

                        case "MTPexternalID":
                            output.MtpExternalId = (MTPExternalId)e.Value;
                            break;
                    }
                }

                var attributes = input.Attributes();
                foreach (var a in attributes)
                {
                    var name = a.Name.ToString();
                    switch (name)
                    { }
                }
            }

            return output;
        }
    }
}
