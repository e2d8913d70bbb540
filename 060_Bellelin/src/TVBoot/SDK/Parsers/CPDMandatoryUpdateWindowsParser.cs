using Bellelin.TVBoot.SDK.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.TVBoot.SDK.Parsers
{
    /// <summary>CPDMandatoryUpdate Windows Parser</summary>
    public class CPDMandatoryUpdateWindowsParser : ParserBase, IParser<XElement, CPDMandatoryUpdateWindows>
    {
        #region Constants
        /// <summary>Constant for the name of the 'cpd-mandatory-update/windows' tag name.</summary>
        const String TAGNAME_WINDOWS = "windows";
        /// <summary>Constant for the name of the 'cpd-mandatory-update/windows/WindowsPhoneMinimumVersion' tag name.</summary>
        const String TAGNAME_WINDOWSPHONEMINIMUMVERSION = "WindowsPhoneMinimumVersion";
        /// <summary>Constant for the name of the 'cpd-mandatory-update/windows/WindowsMinimumVersion' tag name.</summary>
        const String TAGNAME_WINDOWSMINIMUMVERSION = "WindowsMinimumVersion";
        #endregion

        #region Constructor
        /// <summary>Initialize a new instance of the CPDMandatoryUpdateWindowsParser class</summary>
        public CPDMandatoryUpdateWindowsParser()
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// Explicit interface entry point, which forwards to the overridable Parse.
        /// </summary>
        CPDMandatoryUpdateWindows IParser<XElement, CPDMandatoryUpdateWindows>.Parse(XElement input)
        {
            return this.Parse(input);
        }

        /// <summary>Parses the specified input.</summary>
        /// <param name="input">XElement containing the data.</param>
        /// <returns>If the input had a valid structure; a <see cref="CPDMandatoryUpdateWindows" /> instance containing the data; otherwise null.</returns>
        protected virtual CPDMandatoryUpdateWindows Parse(XElement input)
        {
            CPDMandatoryUpdateWindows result = null;

            // The root must be named windows, otherwise null is returned.
            if (input != null && input.Name == TAGNAME_WINDOWS)
            {
                result = new CPDMandatoryUpdateWindows();

                foreach (var el in input.Elements())
                {
                    switch (el.Name.ToString())
                    {
                        // The phone and desktop minimum versions are separate strings, kept as raw
                        // text with no validation.
                        case TAGNAME_WINDOWSPHONEMINIMUMVERSION:
                            result.WindowsPhoneMinimumVersion = el.Value;
                            break;

                        case TAGNAME_WINDOWSMINIMUMVERSION:
                            result.WindowsMinimumVersion = el.Value;
                            break;
                    }
                }

                // No attributes are recognised.
                foreach (var attr in input.Attributes())
                {
                    switch (attr.Name.ToString())
                    {
                    }
                }
            }

            return result;
        }
        #endregion
    }
}
