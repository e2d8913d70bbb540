/*
 * Turns a group of sibling elements into one G_KeyValue. The first Key element is mapped to an
 * entry of T_SearchKeys.Values, and the text of the first Values element becomes the value. It
 * accepts a sequence so that groups like the ones SearchQueryParser splits out can be passed
 * straight in.
 */
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;
using System.Collections.Generic;

namespace Bellelin.BTA.Parsers
{
    /// <summary>
    /// KeyValue Class
    /// </summary>
    internal class KeyValueParser : ParserBase<IEnumerable<XElement>, G_KeyValue>
    {
        #region Variables
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="KeyValueParser" /> class.
        /// </summary>
        public KeyValueParser() : base(){
        }
        #endregion

        #region ParserBase
        /// <summary>
        /// Parses the specified elements.
        /// </summary>
        /// <param name="elements">The elements.</param>
        /// <returns></returns>
        protected override G_KeyValue Parse(IEnumerable<XElement> elements)
        {
            G_KeyValue instance = null;

            if (elements != null)
            {
                // Both a Key and a Values element are required. If either one is absent, the
                // method throws InvalidOperationException rather than returning null. Only the
                // first of each is used.
                if (elements.FirstOrDefault(e => e.Name.ToString() == "Key") is XElement keyElement && elements.FirstOrDefault(e => e.Name.ToString() == "Values") is XElement valuesElement)
                {
                    // First throws InvalidOperationException when the Key text equals no
                    // T_SearchKeys value, so an unknown key fails the same way as a missing one.
                    instance = new G_KeyValue
                    {
                        Key = T_SearchKeys.Values.First(k => k.Value == keyElement.Value),
                        Values = valuesElement.Value
                    };

                    foreach (var el in elements.Where(e => e.Name.ToString() != "Key" && e.Name.ToString() != "Values").ToList())
                    {
                        ;
                    }
                }
                else
                {
                    throw new InvalidOperationException("Unable to parse the XML into G_KeyValue");
                }
            }

            // A null sequence returns null. An empty one throws, because it has no Key.
            return instance;
        }
        #endregion
    }
}
