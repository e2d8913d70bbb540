/*
 * Reads three millisecond offsets for recording and asset timing from child elements into a
 * G_URL_PVR_Timing. Parse is an explicit interface implementation, so callers must use the IParser
 * interface, and a null element yields null.
 */
using System;
using Selberio.Core.HTTP1_1.Parsers;
using System.Xml.Linq;
using Bellelin.BTA.Model;
using Selberio.Core;

namespace Bellelin.BTA.Parsers
{
    public class G_URL_PVR_TimingParser : BTAParserBase, IParser<XElement, G_URL_PVR_Timing>
    {
        #region IParser<XElement, G_URL_PVR_Timing> Members

        G_URL_PVR_Timing IParser<XElement, G_URL_PVR_Timing>.Parse(XElement element)
        {
            G_URL_PVR_Timing result = null;
            if (element != null)
            {
                result = new G_URL_PVR_Timing();
                #region Nodes processing
                {
                    var __c = element.Elements();
                    foreach (var item in __c)
                    {
                        var name = item.Name.ToString();
                        // Children with any other name are skipped, and a missing child leaves its
                        // field at its default.
                        switch (name)
                        {
                            case "userRecordingStartDeltaMs":
                                // Int32.Parse accepts a leading sign, so "-5000" becomes -5000,
                                // but empty or non-numeric text throws and the exception leaves
                                // the parser with no partial result returned.
                                result.userRecordingStartDeltaMs = Int32.Parse(item.Value);
                                break;
                            case "userRecordingStopDeltaMs":
                                result.userRecordingStopDeltaMs = Int32.Parse(item.Value);
                                break;
                            case "assetStartDeltaMs":
                                result.assetStartDeltaMs = Int32.Parse(item.Value);
                                break;
                        }
                    }
                }
                #endregion
                #region Attributes processing
                {
                    // The attribute switch has no cases, so attributes never change the timing
                    // values.
                    var __a = element.Attributes();
                    foreach (var item in __a)
                    {
                        var name = item.Name.ToString();
                        switch (name)
                        {
                        }
                    }
                }
                #endregion
            }
            return result;
        }
        #endregion
    }
}
