/*
 * Builds a T_OCI_RecordingHistory from an element in two steps. Each direct, un-namespaced
 * Recording child goes to the injected recording parser and the results are added in document
 * order, then the subscriberid attribute sets SubscriberId. Other children and attributes are
 * passed over, and a null element returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class OCIRecordingHistoryParser : BTAParserBase, IParser<XElement, T_OCI_RecordingHistory>
    {
        private readonly IParser<XElement, T_OCI_Recording> _OCIRecordingParser;
        public OCIRecordingHistoryParser(IParser<XElement, T_OCI_Recording> ociRecordingParser)
        {
            _OCIRecordingParser = ociRecordingParser ?? throw new ArgumentNullException(nameof(ociRecordingParser));
        }
        /// <summary>
        /// Parse reads the recording parser through this virtual property, so a subclass override
        /// replaces it for every Recording child.
        /// </summary>
        protected virtual IParser<XElement, T_OCI_Recording> OCIRecordingParser
        {
            get { return _OCIRecordingParser; }
        }
        T_OCI_RecordingHistory IParser<XElement, T_OCI_RecordingHistory>.Parse(XElement element)
        {
            T_OCI_RecordingHistory oci_recordingHistory = null;

            // start parsing
            if (element != null)
            {
                oci_recordingHistory = new T_OCI_RecordingHistory();
                // If any Recording fails to parse, its exception propagates out of this call and
                // no history is returned.
                oci_recordingHistory.AddRange(element.Elements(XName.Get("Recording")).Select(e => OCIRecordingParser.Parse(e)));

                // set elements
                foreach (XElement child_element in element.Elements())
                {
                    switch (child_element.Name.ToString())
                    {
                        case "Recording":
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
                        // Attribute names match case-sensitively, so SubscriberId or SUBSCRIBERID
                        // is ignored. A present but non-numeric value throws FormatException from
                        // int.Parse.
                        case "subscriberid":
                        {
                            oci_recordingHistory.SubscriberId = int.Parse(attribute.Value);
                            break;
                        }

                        default:
                        {
                            break;
                        }
                    }
                }
            }

            return oci_recordingHistory;
        }
    }
}
