/*
 * Reads the two batch limit counts of a batch-limits element into a T_BTABatchLimitsList, ignoring
 * any other child and returning null for a null element.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    internal class BatchLimitsListParser : ParserBase<XElement, T_BTABatchLimitsList>
    {
        protected override T_BTABatchLimitsList Parse(XElement element)
        {
            T_BTABatchLimitsList value = null;

            if (element != null)
            {
                value = new T_BTABatchLimitsList();

                foreach (var subElement in element.Elements())
                {
                    switch (subElement.Name.ToString())
                    {
                        case "MaxCountBatchRequests":
                            // An absent child leaves the field at its default, while an empty or
                            // non-numeric one makes int.Parse throw, so no list is returned.
                            value.MaxCountBatchRequests = int.Parse(subElement.Value);
                            break;

                        case "MaxCountRequestLimited":
                            value.MaxCountRequestLimited = int.Parse(subElement.Value);
                            break;
                    }
                }

                foreach (var attr in element.Attributes())
                {
                    switch (attr.Name.ToString())
                    {

                    }
                }
            }

            return value;
        }
    }
}
