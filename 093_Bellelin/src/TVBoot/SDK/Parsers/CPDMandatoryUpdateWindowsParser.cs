/*
 * Reads a <windows> element into a CPDMandatoryUpdateWindows whose two properties are copied as
 * raw text from the WindowsPhoneMinimumVersion and WindowsMinimumVersion children. Unlike the
 * other platform parsers it needs no helper parser, so it has no constructor. Parse returns null
 * for a null input or a differently named element.
 */
using Bellelin.TVBoot.SDK.Model;
using System.Xml.Linq;

namespace Bellelin.TVBoot.SDK.Parsers
{
    internal class CPDMandatoryUpdateWindowsParser : ParserBase<XElement, CPDMandatoryUpdateWindows>
    {
        #region Constants

        private const string ELEMENTNAME_WINDOWS = "windows";
        private const string ELEMENTNAME_WINDOWSPHONEMINIMUMVERSION = "WindowsPhoneMinimumVersion";
        private const string ELEMENTNAME_WINDOWSMINIMUMVERSION = "WindowsMinimumVersion";

        #endregion

        protected override CPDMandatoryUpdateWindows Parse(XElement input)
        {
            CPDMandatoryUpdateWindows windows = null;
            if (input != null && input.Name == ELEMENTNAME_WINDOWS)
            {
                windows = new CPDMandatoryUpdateWindows();
                // Versions are stored verbatim, with no numeric parsing, so comparing them is left
                // to whoever reads the object; a repeated child overwrites the earlier text.
                foreach (XElement elChild in input.Elements())
                {
                    switch (elChild.Name.ToString())
                    {
                        case ELEMENTNAME_WINDOWSPHONEMINIMUMVERSION:
                            windows.WindowsPhoneMinimumVersion = elChild.Value;
                            break;
                        case ELEMENTNAME_WINDOWSMINIMUMVERSION:
                            windows.WindowsMinimumVersion = elChild.Value;
                            break;
                    }
                }
                foreach (XAttribute attChild in input.Attributes())
                {
                    switch (attChild.Name.ToString())
                    {

                    }
                }
            }

            return windows;
        }
    }
}
