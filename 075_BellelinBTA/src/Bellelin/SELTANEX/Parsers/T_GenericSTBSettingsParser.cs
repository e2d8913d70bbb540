/*
 * Builds a settings collection by passing each direct child named Setting to the injected
 * single-setting parser, in document order. Other children are skipped, and null input gives null.
 */
using System.Xml.Linq;
using Bellelin.SELTANEX.Model;
using Bellelin.Core;

namespace Bellelin.SELTANEX.Parsers
{
    public class T_GenericSTBSettingsParser : SELTANEXParserBase, IParser<XElement, T_GenericSTBSettings>
    {
        #region Public Methods
        public T_GenericSTBSettingsParser(IParser<XElement, T_GenericSTBSetting> stbSettingParser )
        {
            STBSettingsParser = stbSettingParser ?? throw new System.ArgumentNullException(nameof(stbSettingParser));
        }

        /// <summary>
        /// Implemented explicitly, so it can be called only through the IParser interface, for
        /// example from STBProfileParser.
        /// </summary>
        T_GenericSTBSettings IParser<XElement, T_GenericSTBSettings>.Parse(XElement input)
        {
            T_GenericSTBSettings theset = null;

            if (input != null)
            {
                theset = new T_GenericSTBSettings();

                // do a first parse, this will copy the childelements
                foreach (var node in input.Elements())
                {
                    if (node.Name.ToString() == listItemElementName)
                    {
                        theset.Add(STBSettingsParser.Parse(node));
                    }
                }
            }

            return theset;
        }

        #endregion

        private static readonly string listItemElementName = "Setting";

        /// <summary>
        /// Virtual, so a subclass can supply a different item parser; the constructor value backs
        /// the base implementation.
        /// </summary>
        protected virtual IParser<XElement, T_GenericSTBSetting> STBSettingsParser { get; }
    }
}
