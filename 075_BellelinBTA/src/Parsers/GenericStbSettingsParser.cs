/*
 * Two parsers work as a pair for generic set-top box settings. GenericStbSettingsParser picks
 * every Setting child of a GenericSTBSettings element and hands each to an injected single-setting
 * parser, such as GenericStbSettingParser. That parser copies the Name, Value and IDKMapping
 * children and the purpose attribute into a T_GenericSTBSetting. Values stay strings, so "No" or
 * "638" are stored exactly as written. A null element yields null at either level.
 */
namespace Bellelin.BTA.Parsers
{
    using Model;
    using System;
    using System.Linq;
    using System.Xml.Linq;

    #region Input format
    /*
    <ns0:GenericSTBSettings>
      <ns0:Setting>
        <ns0:Name>DCA</ns0:Name>
        <ns0:Value>No</ns0:Value>
      </ns0:Setting>
    </ns0:GenericSTBSettings>
     */
    #endregion
    internal class GenericStbSettingParser : ParserBase<XElement, T_GenericSTBSetting>
    {
        #region Protected Methods
        /// <summary>
        /// Reads one Setting element. Children are matched by full name, so namespaced names fall
        /// to the default case. A repeated child overwrites the earlier one, and a missing child
        /// leaves its field as the constructor set it.
        /// </summary>
        protected override T_GenericSTBSetting Parse(XElement input)
        {
            var output = default(T_GenericSTBSetting);

            if (input != null)
            {
                output = new T_GenericSTBSetting();

                foreach (var e in input.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        case "Name":
                            output.Name = e.Value;
                            break;
                        case "Value":
                            output.Value = e.Value;
                            break;
                        case "IDKMapping":
                            output.IDKMapping = e.Value;
                            break;
                        default:
                            break;
                    }
                }

                // Houdt rekening met extra xml attribute gekend in docu  & aanwezig in response
                foreach (var attr in input.Attributes())
                {
                    switch (attr.Name.ToString())
                    {
                        case "purpose":
                            // The purpose attribute is copied as text, with no check of its value.
                            output.Purpose = attr.Value;
                            break;
                        default:
                            break;
                    }
                }
            }

            return output;
        }
        #endregion
    }

    internal class GenericStbSettingsParser : ParserBase<XElement, T_GenericSTBSettings>
    {
        #region Fields
        /// <summary>
        /// Single-setting parser used for each Setting child.
        /// </summary>
        private readonly IParser<XElement, T_GenericSTBSetting> _StbSettingsParser;
        #endregion
        #region Public Constructors
        public GenericStbSettingsParser(IParser<XElement, T_GenericSTBSetting> stbSettingParser)
        {
            _StbSettingsParser = stbSettingParser ?? throw new ArgumentNullException(nameof(stbSettingParser));
        }
        #endregion
        #region Protected Methods
        protected override T_GenericSTBSettings Parse(XElement input)
        {
            var output = default(T_GenericSTBSettings);

            if (input != null)
            {
                // Only un-namespaced Setting children are selected. ToList runs the item parser
                // for each at once, in document order, so the list keeps the input's order.
                output = new T_GenericSTBSettings(input.Elements("Setting").Select(e => _StbSettingsParser.Parse(e)).ToList());

                foreach (var elem in input.Elements())
                {
                    switch (elem.Name.ToString())
                    {
                        case "Setting":
                            // Already processesed
                            break;
                        default:
                            break;
                    }
                }

                // Process Attributes
                foreach (var attr in input.Attributes())
                {
                    switch (attr.Name.ToString())
                    {
                        default:
                            break;
                    }
                }
            }

            return output;
        }
        #endregion
    }

}
