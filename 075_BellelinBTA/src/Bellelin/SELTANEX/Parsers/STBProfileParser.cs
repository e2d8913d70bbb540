/*
 * Builds a set-top-box profile from the child elements of the given element and returns null for
 * null input. Attributes and unknown children are ignored. The profile is filled from plain text,
 * a boolean flag, a nested settings block handed to a settings parser, and four values looked up
 * by name in fixed value sets.
 */
using System.Linq;
using System.Xml.Linq;
using Bellelin.SELTANEX.Model;

namespace Bellelin.SELTANEX.Parsers
{
    public class STBProfileParser : SELTANEXParserBase, IParser<XElement, T_STBProfile>
    {
        #region Public Methods
        public STBProfileParser()
        {
            // The default settings chain parses each Setting child, and a subclass can override
            // StbSettingsParser, which Parse reads through.
            StbSettingsParser = new T_GenericSTBSettingsParser(new T_GenericSTBSettingParser());
        }

        public T_STBProfile Parse(XElement element)
        {
            T_STBProfile stuff = null;
            if (element != null)
            {
                stuff = new T_STBProfile();

                foreach (var node in element.Elements())
                {
                    switch (node.Name.ToString())
                    {
                        case "DisplayName":
                            {
                                stuff.DisplayName = node.Value;
                                break;
                            }
                        case "HDReception":
                            {
                                bool b;
                                // TryParse never throws: anything other than true or false, in any
                                // letter case, leaves b false, so bad input reads as not allowed.
                                bool.TryParse(node.Value, out b);
                                stuff.IsHDReceptionAllowed = b;
                                break;
                            }
                        case "GenericSTBSettings":
                            {
                                stuff.GenericSTBSettings = StbSettingsParser.Parse(node);
                                break;
                            }
                        case "MCP_1":
                            {
                                // The element text must equal a Name in T_VQR.Values exactly; no
                                // match gives FirstOrDefault's default. MCP_2 is looked up the
                                // same way.
                                stuff.MCP1 = Model.T_VQR.Values.FirstOrDefault(v => v.Name == node.Value);
                                break;
                            }
                        case "MCP_2":
                            {
                                stuff.MCP2 = Model.T_VQR.Values.FirstOrDefault(v => v.Name == node.Value);
                                break;
                            }
                        case "VQI":
                            {
                                // VQI text is matched against T_VQI.Values and stored in the VQR
                                // property.
                                stuff.VQR = Model.T_VQI.Values.FirstOrDefault(v => v.Name == node.Value);
                                break;
                            }
                        case "UHD_CAP":
                            {
                                stuff.UHDCapability = Model.T_UHD_Capable.Values.FirstOrDefault(v => v.Name == node.Value);
                                break;
                            }
                    }
                }
            }
            return stuff;
        }

        protected virtual IParser<XElement, T_GenericSTBSettings> StbSettingsParser { get;  }
        #endregion
    }
}
