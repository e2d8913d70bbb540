/*
 * Maps a Channel element onto a T_Channel by dispatching on each direct child's name. Text fields
 * are copied, flags go through bool.Parse, and numbers go through int.Parse. Enumerated values are
 * looked up in static Values collections. Two nested structures are delegated to injected parsers:
 * one handles the AvailMDPs block, and the other gathers the ChannelStream children of
 * ChannelStreams. Attributes are not read, unknown children are skipped, and a null element
 * returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    
    public class ChannelParser : BTAParserBase, IParser<XElement, T_Channel>
    {
        /// <summary>
        /// Parser for the AvailMDPs child; it is injected, and the constructor requires it to be
        /// non-null.
        /// </summary>
        private IParser<XElement, T_MDPs> _MDPsParser;
        /// <summary>
        /// Filtering list parser that receives the ChannelStreams element together with the child
        /// name ChannelStream to select.
        /// </summary>
        private IStringFilteringParser<XElement, List<T_ChannelAccessUrl>> _ChannelAccessUrlsParser;

        public ChannelParser(IParser<XElement, T_MDPs> mdpsParser, IStringFilteringParser<XElement, List<T_ChannelAccessUrl>> channelAccessUrlsParser)
        {
            _MDPsParser = mdpsParser ?? throw new ArgumentNullException("mdpsParser");
            _ChannelAccessUrlsParser = channelAccessUrlsParser ?? throw new ArgumentNullException("channelAccessUrlsParser");
        }

        public T_Channel Parse(XElement element)
        {
            T_Channel t_Channel = null;

            if (element != null)
            {
                t_Channel = new T_Channel();

                // Each case overwrites its property, so when a child name appears twice the last
                // occurrence wins. A namespaced child matches no case, because Name.ToString()
                // then includes the namespace in braces.
                foreach (var e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        case "ChannelId":
                            // int.Parse throws FormatException or OverflowException on bad text,
                            // which stops parsing of the whole channel rather than skipping this
                            // one field.
                            t_Channel.ChannelId = int.Parse(e.Value);
                            break;

                        case "ChannelReferenceNumber":
                            t_Channel.ChannelReferenceNumber = e.Value;
                            break;

                        case "ExternalID":
                            t_Channel.ExternalId = e.Value;
                            break;

                        case "ChannelType":
                            // First throws InvalidOperationException when no T_ChannelType has a
                            // Name exactly equal to the text, so an unrecognised channel type
                            // fails the parse.
                            t_Channel.ChannelType = T_ChannelType.Values.First(v => v.Name == e.Value);
                            break;

                        case "DTVChannelType":
                            t_Channel.DtvChannelType = e.Value;
                            break;

                        case "ItemURL":
                            t_Channel.ItemUrl = e.Value;
                            break;

                        case "ItemHTMLURL":
                            t_Channel.ItemHtmlUrl = e.Value;
                            break;

                        case "ChannelLogo":
                            t_Channel.ChannelLogo = e.Value;
                            break;

                        case "EnableNPVRTrickPlay":
                            // Every flag uses bool.Parse, so only true or false in any letter case
                            // is accepted; text such as 0 or 1 throws FormatException.
                            t_Channel.IsNPVRTickPlayEnabled = bool.Parse(e.Value);
                            break;

                        case "EnableNPVRCatchUp":
                            t_Channel.IsNPVRCatchUpEnabled = bool.Parse(e.Value);
                            break;

                        case "EnableNpvrOTTcopy":
                            t_Channel.IsNPVROTTCopyEnabled = bool.Parse(e.Value);
                            break;

                        case "EnableNPVR":
                            t_Channel.IsNPVREnabled = bool.Parse(e.Value);
                            break;

                        case "EnableNpvrLtc":
                            t_Channel.IsNPVRLTCEnabled = bool.Parse(e.Value);
                            break;

                        case "ShowNonLtcAction":
                            t_Channel.ShowNonLTCAction = bool.Parse(e.Value);
                            break;

                        case "EnableCUTV":
                            t_Channel.IsCUTVEnabled = bool.Parse(e.Value);
                            break;

                        case "EnableCpvrSkipMode":
                            t_Channel.IsCPVRSkipModeEnabled = bool.Parse(e.Value);
                            break;

                        case "EnableOTTCUTV":
                            t_Channel.IsOTTCUTVEnabled = bool.Parse(e.Value);
                            break;

                        case "HDContents":
                            t_Channel.IsHdContents = bool.Parse(e.Value);
                            break;

                        case "OTTInputHD":
                            t_Channel.IsOTTInputHD = bool.Parse(e.Value);
                            break;

                        case "DisplayChannelNumber":
                            t_Channel.DisplayChannelNumber = int.Parse(e.Value);
                            break;

                        case "DisplayChannelName":
                            t_Channel.DisplayChannelName = e.Value;
                            break;

                        case "DisallowCPVR":
                            t_Channel.DisallowCpvr = bool.Parse(e.Value);
                            break;

                        case "CallLetters":
                            t_Channel.CallLetters = e.Value;
                            break;

                        case "Language":
                            t_Channel.Language = e.Value;
                            break;

                        case "VODcategoryExtID":
                            t_Channel.VodCategoryExtId = e.Value;
                            break;

                        case "WidgetEnabled":
                            t_Channel.IsWidgetEnabled = bool.Parse(e.Value);
                            break;

                        case "GlobalOnTopFavorite":
                            t_Channel.IsGlobalOnTopFavorite = bool.Parse(e.Value);
                            break;

                        case "GlobalOnTopFavoritePosition":
                            t_Channel.GlobalOnTopFavoritePosition = int.Parse(e.Value);
                            break;

                        case "AvailMDPs":
                            // The whole AvailMDPs element is passed down, and its children are
                            // interpreted by the injected MDPs parser.
                            t_Channel.AvailableMdps = _MDPsParser.Parse(e);
                            break;

                        case "ChannelStreams":
                            // ChannelStreams is the parent here, and only its direct ChannelStream
                            // children become list entries. For example, three ChannelStream
                            // children give a list of three, and none gives an empty list.
                            t_Channel.ChannelStreams = _ChannelAccessUrlsParser.Parse(e, "ChannelStream");
                            break;

                        case "OTTLocation":
                            // Matches on the string form of each entry's Value rather than its
                            // Name; for example, text 2 matches the entry whose Value prints as 2.
                            // If nothing matches, First throws InvalidOperationException.
                            t_Channel.OttLocation = T_OttLocationEnum.Values.First(v => v.Value.ToString() == e.Value);
                            break;

                        case "OttChannelLogo":
                            t_Channel.OttChannelLogo = e.Value;
                            break;

                        case "VQI":
                            // Uses FirstOrDefault, so an unknown VQI name stores the default value
                            // instead of throwing, unlike ChannelType and OTTLocation.
                            t_Channel.VQI = T_VQI.Values.FirstOrDefault(v => v.Name == e.Value);
                            break;

                        case "EnableTALTV":
                            t_Channel.EnableTALTV = bool.Parse(e.Value);
                            break;

                        case "EnableTAPLTV":
                            t_Channel.EnableTAPLTV = bool.Parse(e.Value);
                            break;

                        case "IPTVCUWindowMaxHours":
                            // Both window limits are read with int.Parse, so a fractional value
                            // such as 1.5 throws FormatException.
                            t_Channel.IPTVCUWindowMaxHours = int.Parse(e.Value);
                            break;

                        case "OTTCUWindowMaxHours":
                            t_Channel.OTTCUWindowMaxHours = int.Parse(e.Value);
                            break;

                        case "InfopageOnZap":
                            t_Channel.InfopageOnZap = bool.Parse(e.Value);
                            break;

                    }
                }
            }

            return t_Channel;
        }
    }
}
