/*
 * Builds a T_OCI_IncentiveCounters collection by handing each direct Counter child to the injected
 * counter parser and adding the results in document order. The child loop that follows only steps
 * past Counter elements and other names, and attributes change nothing, so the counters are the
 * object's only content. A null element returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class OCIIncentiveCountersParser : BTAParserBase, IParser<XElement, T_OCI_IncentiveCounters>
    {
        private readonly IParser<XElement, T_OCI_Counter> _OCICounterParser;
        public OCIIncentiveCountersParser(IParser<XElement, T_OCI_Counter> ociCounterParser)
        {
            // A counter parser is required up front: passing null fails here with
            // ArgumentNullException rather than later during Parse.
            _OCICounterParser = ociCounterParser ?? throw new ArgumentNullException(nameof(ociCounterParser));
        }
        /// <summary>
        /// Parse reads the sub-parser through this virtual property, so a subclass can override it
        /// to supply another counter parser.
        /// </summary>
        protected virtual IParser<XElement, T_OCI_Counter> OCICounterParser
        {
            get { return _OCICounterParser; }
        }
        T_OCI_IncentiveCounters IParser<XElement, T_OCI_IncentiveCounters>.Parse(XElement element)
        {
            T_OCI_IncentiveCounters oci_incentivecounters = null;

            // start parsing
            if (element != null)
            {
                oci_incentivecounters = new T_OCI_IncentiveCounters();
                // XName.Get with no namespace picks only un-namespaced Counter children; three
                // such children give three entries.
                oci_incentivecounters.AddRange(element.Elements(XName.Get("Counter")).Select(e => OCICounterParser.Parse(e)));

                // set elements
                foreach (XElement child_element in element.Elements())
                {
                    switch (child_element.Name.ToString())
                    {
                        case "Counter":
                        {
                            // handled by list
                            break;
                        }

                        default:
                        {
                            break;
                        }
                    }
                }

                // set attributes
                foreach (XAttribute attribute in element.Attributes())
                {
                    var attribute_value = attribute.Value;

                    switch (attribute.Name.ToString())
                    {
                        default:
                        {
                            break;
                        }
                    }
                }
            }

            return oci_incentivecounters;
        }
    }
}
