/*
 * Turns one Channel element into a T_Channel by reading each direct child by name. Plain text
 * fields are copied as they are. Flags go through bool.Parse, and counts and IDs through
 * int.Parse. Coded values are looked up in the Values collections of the model types. AvailMDPs,
 * ChannelStreams and WindowedStreams children are handed to the injected parsers, which in turn
 * build stream and access-URL objects. Any malformed value throws and aborts the whole channel,
 * and through the list parsers that call this one, the whole list.
 */
using System;
using System.Linq;

using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    class ChannelParser : ParserBase<XElement, Model.T_Channel>
    {
        private readonly IParser<XElement, Model.T_MDPs> _MDPsParser;
        private readonly IParser<XElement, Model.T_ChannelStreams> _ChannelStreamsParser;

        private readonly IParser<XElement, Model.T_WindowedStreams> _WindowedStreamsParser;

        /// <summary>
        /// All three nested parsers are required, so Parse can call them for the matching children
        /// without null checks.
        /// </summary>
        public ChannelParser(IParser<XElement, Model.T_MDPs> mdpsParser, 
                             IParser<XElement, Model.T_ChannelStreams> channelStreamsParser, 
                             IParser<XElement, Model.T_WindowedStreams> windowedStreamsParser)
        {
            if (mdpsParser == null)
                throw new ArgumentNullException("mdpsParser");
            _MDPsParser = mdpsParser;

            if (channelStreamsParser == null)
                throw new ArgumentNullException("channelStreamsParser");
                _ChannelStreamsParser = channelStreamsParser;

            if (windowedStreamsParser == null)
                throw new ArgumentNullException("windowedStreamsParser");
                _WindowedStreamsParser = windowedStreamsParser;

        }

        protected override Model.T_Channel Parse(XElement element)
        {
            Model.T_Channel instance = null;
            if (element != null)
            {
                instance = new Model.T_Channel();
                // Children are matched by exact, case-sensitive name. Unknown children are
                // skipped, and a repeated child overwrites the earlier value.
                foreach (XElement e in element.Elements())
                {
                    string name = e.Name.ToString();
                    switch (name)
                    {
                        case "ChannelId":
                            // ChannelId must be integer text such as "42". Surrounding whitespace
                            // is accepted by int.Parse, but an empty value throws.
                            instance.ChannelId = int.Parse(e.Value);
                            break;
                        case "ChannelReferenceNumber":
                            instance.ChannelReferenceNumber = e.Value;
                            break;
                        case "ExternalID":
                            instance.ExternalId = e.Value;
                            break;
                        case "ChannelType":
                            // First returns the first entry whose Value equals the text exactly,
                            // in case and spacing. If no entry matches, First throws
                            // InvalidOperationException instead of leaving ChannelType unset.
                            instance.ChannelType = T_ChannelType.Values.First(v => {
                                    return v.Value == e.Value;
                                });
                            break;
                        case "DTVChannelType":
                            // Same exact-match lookup as ChannelType; unmatched text throws.
                            instance.DtvChannelType = DtvChannelType.Values.First(v => {
                                    return v.Value == e.Value;
                                });
                            break;
                        case "ItemURL":
                            instance.ItemUrl = e.Value;
                            break;
                        case "ItemHTMLURL":
                            instance.ItemHtmlUrl = e.Value;
                            break;
                        case "ChannelLogo":
                            instance.ChannelLogo = e.Value;
                            break;
                        case "EnableNPVRTrickPlay":
                            // bool.Parse accepts "true" or "False" in any case, with surrounding
                            // whitespace, but throws on "1", "0" or "yes". The same rule holds for
                            // every flag below.
                            instance.IsNPVRTickPlayEnabled = bool.Parse(e.Value);
                            break;
                        case "EnableNPVRCatchUp":
                            instance.IsNPVRCatchUpEnabled = bool.Parse(e.Value);
                            break;
                        case "EnableNpvrOTTcopy":
                            instance.IsNPVROTTCopyEnabled = bool.Parse(e.Value);
                            break;
                        case "EnableNPVR":
                            instance.IsNPVREnabled = bool.Parse(e.Value);
                            break;
                        case "EnableNpvrLtc":
                            instance.IsNPVRLTCEnabled = bool.Parse(e.Value);
                            break;
                        case "ShowNonLtcAction":
                            instance.ShowNonLTCAction = bool.Parse(e.Value);
                            break;
                        case "EnableCUTV":
                            instance.IsCUTVEnabled = bool.Parse(e.Value);
                            break;
                        case "EnableCpvrSkipMode":
                            instance.IsCPVRSkipModeEnabled = bool.Parse(e.Value);
                            break;
                        case "EnableOTTCUTV":
                            instance.IsOTTCUTVEnabled = bool.Parse(e.Value);
                            break;
                        case "HDContents":
                            instance.IsHdContents = bool.Parse(e.Value);
                            break;
                        case "OTTInputHD":
                            instance.IsOTTInputHD = bool.Parse(e.Value);
                            break;
                        case "DisplayChannelNumber":
                            // Display number must be integer text; "007" parses to 7.
                            instance.DisplayChannelNumber = int.Parse(e.Value);
                            break;
                        case "DisplayChannelName":
                            instance.DisplayChannelName = e.Value;
                            break;
                        case "DisallowCPVR":
                            instance.DisallowCpvr = bool.Parse(e.Value);
                            break;
                        case "CallLetters":
                            instance.CallLetters = e.Value;
                            break;
                        case "Language":
                            instance.Language = e.Value;
                            break;
                        case "VODcategoryExtID":
                            instance.VodCategoryExtId = e.Value;
                            break;
                        case "WidgetEnabled":
                            instance.IsWidgetEnabled = bool.Parse(e.Value);
                            break;
                        case "GlobalOnTopFavorite":
                            instance.IsGlobalOnTopFavorite = bool.Parse(e.Value);
                            break;
                        case "GlobalOnTopFavoritePosition":
                            // Position is taken as a plain integer with no range check.
                            instance.GlobalOnTopFavoritePosition = int.Parse(e.Value);
                            break;
                        case "AvailMDPs":
                            // The AvailMDPs child itself is passed, so the nested parser reads its
                            // own children.
                            instance.AvailableMdps = _MDPsParser.Parse(e);
                            break;
                        case "ChannelStreams":
                            instance.ChannelStreams = _ChannelStreamsParser.Parse(e);
                            break;
                        case "WindowedStreams":
                            // As with ChannelStreams, the child element is handed over whole.
                            instance.WindowedStreams = _WindowedStreamsParser.Parse(e);
                            break;
                        case "OTTLocation":
                            instance.OttLocation = T_OttLocationEnum.Values.First(v => {
                                    // The text is parsed as a byte first, so only "0" to "255"
                                    // parse; "300" throws OverflowException. The byte is then
                                    // compared with each entry's Value, and First throws when none
                                    // is equal.
                                    return v.Value == Byte.Parse(e.Value);
                                });
                            break;
                        case "OttChannelLogo":
                            instance.OttChannelLogo = e.Value;
                            break;
                        case "VQI":
                            // Exact string match against T_VQI.Values; unknown text throws.
                            instance.VQI = T_VQI.Values.First(v => {
                                    return v.Value == e.Value;
                                });
                            break;
                        case "EnableTALTV":
                            instance.EnableTALTV = bool.Parse(e.Value);
                            break;
                        case "EnableTAPLTV":
                            instance.EnableTAPLTV = bool.Parse(e.Value);
                            break;
                        case "IPTVCUWindowMaxHours":
                            // Both catch-up window values are whole hours, parsed with int.Parse.
                            instance.IPTVCUWindowMaxHours = int.Parse(e.Value);
                            break;
                        case "OTTCUWindowMaxHours":
                            instance.OTTCUWindowMaxHours = int.Parse(e.Value);
                            break;
                        case "InfopageOnZap":
                            instance.InfopageOnZap = bool.Parse(e.Value);
                            break;
                        case "TargetAdInactivity":
                            // The value is whole minutes: "15" becomes a TimeSpan of 15 minutes,
                            // and a negative number gives a negative span.
                            instance.TargetAdInactivity = TimeSpan.FromMinutes(int.Parse(e.Value));
                            break;
                        case "PackageDrivenTrickplay":
                            instance.IsPackageDrivenTrickplay = bool.Parse(e.Value);
                            break;
                    }
                }
                // No attribute of the Channel element is read; all data comes from children.
                foreach (XAttribute a in element.Attributes())
                {
                    string name = a.Name.ToString();
                    switch (name)
                    {
                    }
                }
            }
            return instance;
        }        
    }
}
