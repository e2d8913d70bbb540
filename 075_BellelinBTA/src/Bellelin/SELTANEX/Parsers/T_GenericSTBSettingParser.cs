/*
 * Turns one Setting element into a setting that holds its purpose attribute and its Name, Value
 * and IDKMapping children as text. Null input gives null.
 */
using System.Xml.Linq;
using Bellelin.SELTANEX.Model;
using Bellelin.Core;

namespace Bellelin.SELTANEX.Parsers
{
    public class T_GenericSTBSettingParser : SELTANEXParserBase, IParser<XElement, T_GenericSTBSetting>
    {
        #region Public Methods
        /// <summary>
        /// The method is protected and virtual, so outside code reaches it only through the IParser
        /// implementation at the bottom, while subclasses can override the parsing.
        /// </summary>
        protected virtual T_GenericSTBSetting Parse(System.Xml.Linq.XElement input)
        {
            T_GenericSTBSetting theset = null;

            if (input != null)
            {
                theset = new T_GenericSTBSetting();

                // Attributes are read before children, but the two passes fill separate
                // properties, so the order does not change the result.
                foreach (var attr in input.Attributes())
                {
                    if (attr.Name.ToString() == "purpose")
                        theset.Purpose = attr.Value;
                }

                foreach (var node in input.Elements())
                {
                    switch (node.Name.ToString())
                    {
                        case "Name":
                            theset.Name = node.Value;
                            break;

                        case "Value":
                            theset.Value = node.Value;
                            break;

                        case "IDKMapping":
                            theset.IDKMapping = node.Value;
                            break;
                    }
                }
            }

            return theset;
        }

        #endregion

        T_GenericSTBSetting IParser<XElement, T_GenericSTBSetting>.Parse(XElement input)
        {
            // Forwards to the virtual method, so a call through the interface runs any override.
            return Parse(input);
        }
    }
}
