/*
 * Builds a T_OCI_ReminderList by passing each direct, un-namespaced ReminderItem child to the
 * injected item parser and adding the results in document order. The loops that follow over
 * children and attributes set nothing more, so the list entries are the whole result. A null
 * element returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class OCIReminderListParser : BTAParserBase, IParser<XElement, T_OCI_ReminderList>
    {
        private readonly IParser<XElement, T_OCI_ReminderItem> _OCIReminderItemParser;
        public OCIReminderListParser(IParser<XElement, T_OCI_ReminderItem> ociReminderItemParser)
        {
            // A null item parser is refused here with ArgumentNullException, so the field behind
            // the property is never null.
            _OCIReminderItemParser = ociReminderItemParser ?? throw new ArgumentNullException(nameof(ociReminderItemParser));
        }
        /// <summary>
        /// Virtual so that a subclass can supply a different item parser. Parse reads it for each
        /// ReminderItem child.
        /// </summary>
        protected virtual IParser<XElement, T_OCI_ReminderItem> OCIReminderItemParser
        {
            get { return _OCIReminderItemParser; }
        }
        T_OCI_ReminderList IParser<XElement, T_OCI_ReminderList>.Parse(XElement element)
        {
            T_OCI_ReminderList oci_reminderlist = null;

            // start parsing
            if (element != null)
            {
                oci_reminderlist = new T_OCI_ReminderList();
                // An element with no ReminderItem children gives an empty list, not null. An
                // exception from any item ends the parse.
                oci_reminderlist.AddRange(element.Elements(XName.Get("ReminderItem")).Select(e => OCIReminderItemParser.Parse(e)));

                // set elements
                foreach (XElement child_element in element.Elements())
                {
                    switch (child_element.Name.ToString())
                    {
                        case "ReminderItem":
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

            return oci_reminderlist;
        }
    }
}
