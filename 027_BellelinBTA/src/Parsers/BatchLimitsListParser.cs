/*
 * Builds a batch-limits model from an XML element by matching child element names to two integer
 * properties. A null element yields null, and children with other names are ignored.
 */
namespace Bellelin.BTA.Parsers
{
    using System;
    using Bellelin.BTA.Model;
    using System.Xml.Linq;

    public class BatchLimitsListParser : BTAParserBase, IParser<XElement, T_BTABatchLimitsList>
    {
        public T_BTABatchLimitsList Parse(XElement element)
        {
            // Stays null when no element is given, so callers must handle a null result.
            T_BTABatchLimitsList instance = null;
            if (element != null)
            {
                instance = new T_BTABatchLimitsList();

                // element properties
                foreach (XElement child in element.Elements())
                {
                    // The name match is exact and case-sensitive. If a name repeats, the last
                    // occurrence wins because each match overwrites the property.
                    switch (child.Name.ToString())
                    {
                        case "MaxCountBatchRequests":
                            {
                                // Int32.Parse throws on non-numeric text or on out-of-range values
                                // such as "3000000000". The exception is not caught, so nothing is
                                // returned for that element.
                                instance.MaxCountBatchRequests = Int32.Parse(child.Value);
                                break;
                            }

                        case "MaxCountRequestLimited":
                            {
                                instance.MaxCountRequestLimited = Int32.Parse(child.Value);
                                break;
                            }
                    }
                }

                // attribute properties
                foreach (XAttribute attr in element.Attributes())
                {
                    switch (attr.Name.ToString())
                    {
                    }
                }
            }

            return instance;
        }
    }
}
