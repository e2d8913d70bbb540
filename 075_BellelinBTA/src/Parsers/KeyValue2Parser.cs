/*
 * Turns a group of sibling elements into one G_KeyValue2. The first Key element names the search
 * key, which is looked up among T_SearchKeys2.Values, and the first Values element supplies its
 * text. It takes a sequence rather than a single element so it can accept groups such as the ones
 * SearchQuery2Parser cuts from a flat run of Key and Values siblings.
 */
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;
using System.Collections.Generic;

namespace Bellelin.BTA.Parsers
{
    /// <summary>
    /// KeyValue2 Class
    /// </summary>
    internal class KeyValue2Parser : ParserBase<IEnumerable<XElement>, G_KeyValue2>
    {
        #region Variables
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="KeyValue2Parser" /> class.
        /// </summary>
        public KeyValue2Parser() : base(){
        }
        #endregion

        #region ParserBase Implementation
        /// <summary>
        /// Parses the specified elements.
        /// </summary>
        /// <param name="elements">The elements.</param>
        /// <returns></returns>
        protected override G_KeyValue2 Parse(IEnumerable<XElement> elements)
        {
            G_KeyValue2 instance = null;

            if (elements != null)
            {
                // Both elements must be present. A group with a Key but no Values, or the reverse,
                // throws InvalidOperationException instead of returning null. A second Key or
                // Values in the same group is not read.
                if (elements.FirstOrDefault(e => e.Name.ToString() == "Key") is XElement keyElement && elements.FirstOrDefault(e => e.Name.ToString() == "Values") is XElement valuesElement)
                {
                    // First also throws InvalidOperationException when the Key text equals no
                    // T_SearchKeys2 value.
                    instance = new G_KeyValue2
                    {
                        Key = T_SearchKeys2.Values.First(k => k.Value == keyElement.Value),
                        Values = valuesElement.Value
                    };

                    foreach (var el in elements.Where(e => e.Name.ToString() != "Key" && e.Name.ToString() != "Values").ToList())
                    {
                        ;
                    }
                }
                else
                {
                    throw new InvalidOperationException("Unable to parse the XML into G_KeyValue2");
                }
            }

            // This is null only for a null sequence. An empty sequence throws, because no Key is
            // found in it.
            return instance;
        }
        #endregion
    }
}
