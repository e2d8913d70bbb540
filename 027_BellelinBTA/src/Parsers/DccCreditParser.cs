/*
 * Converts one DCC credit element into T_DccCredit, reading the type id and validity window from
 * child elements and the DccID from an attribute. Validity times are milliseconds since the Unix
 * epoch, converted to UTC. Any exception during parsing discards the partial result and returns
 * null.
 */
using Bellelin.BTA.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class DccCreditParser : BTAParserBase, IParser<XElement, T_DccCredit>
    {
        /// <summary>
        /// Explicitly implemented, so only an IParser&lt;XElement, T_DccCredit&gt; reference can
        /// call it.
        /// </summary>
        T_DccCredit IParser<XElement, T_DccCredit>.Parse(XElement element)
        {
            T_DccCredit t_DccCredit = null;

            try
            {
                if (element != null)
                {
                    t_DccCredit = new T_DccCredit();
                    foreach (XElement e in element.Elements())
                    {
                        switch (e.Name.ToString())
                        {
                            case "DccCreditTypeID":
                                t_DccCredit.DccCreditTypeId = int.Parse(e.Value);
                                break;
                            case "ValidityStart":
                                t_DccCredit.ValidityStart = FromEpochInMillis(long.Parse(e.Value));
                                break;
                            case "ValidityEnd":
                                t_DccCredit.ValidityEnd = FromEpochInMillis(long.Parse(e.Value));
                                break;
                        }
                    }
                    foreach (XAttribute current in element.Attributes())
                    {
                        switch (current.Name.ToString())
                        {
                            case "DccID":
                                t_DccCredit.DccId = int.Parse(current.Value);
                                break;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // A bad number anywhere, or an out-of-range date, yields null rather than a
                // half-filled credit.
                t_DccCredit = null;
            }

            return t_DccCredit;
        }

        private static DateTime FromEpochInMillis(long unixTime)
        {
            // For example, 86400000 milliseconds gives 1970-01-02 00:00 UTC, and the Utc kind is
            // kept on the result.
            DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            return epoch.AddMilliseconds(unixTime);
        }
    }
}
