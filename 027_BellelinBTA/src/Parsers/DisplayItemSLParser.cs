/*
 * Parses one display item element into a T_DisplayItemSL that groups AppRef, MovieRef, ProgramRef,
 * PVRRef, ChannelRef and ContentCategoryRef children plus an optional Banner. Each reference child
 * is routed by name to its own injected parser and appended to a per-kind list that is created
 * only when the first child of that kind appears, so kinds absent from the XML leave their list
 * null. The count and groupingType attributes fill a server count and a grouping value. A null
 * element returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
	public class DisplayItemSLParser : BTAParserBase, IParser<XElement, Bellelin.BTA.Model.T_DisplayItemSL>
	{
			readonly IParser<XElement, Bellelin.BTA.Model.T_App_ref> _AppRefParser;
			readonly IParser<XElement, Bellelin.BTA.Model.T_Movie_ref> _MovieRefParser;
			readonly IParser<XElement, Bellelin.BTA.Model.T_Program_ref> _ProgramRefParser;
			readonly IParser<XElement, Bellelin.BTA.Model.T_PVR_ref> _PvrRefParser;
			readonly IParser<XElement, Bellelin.BTA.Model.T_Channel_ref> _ChannelRefParser;
			readonly IParser<XElement, Bellelin.BTA.Model.T_ContentCategory_ref> _ContentCategoryRefParser;
			readonly IParser<XElement, Bellelin.BTA.Model.T_BTABanner> _BTABannerParser;
			readonly IParser<XAttribute, Bellelin.BTA.Model.T_GroupingTypeEnumerator> _GroupingTypeEnumeratorParser;


			/// <summary>
			/// Seven nested parsers are taken; any null argument throws ArgumentNullException at
			/// construction, so Parse never meets a missing parser.
			/// </summary>
			public DisplayItemSLParser(
				IParser<XElement, Bellelin.BTA.Model.T_App_ref> appRefParser ,
				IParser<XElement, Bellelin.BTA.Model.T_Movie_ref> movieRefParser ,
				IParser<XElement, Bellelin.BTA.Model.T_Program_ref> programRefParser ,
				IParser<XElement, Bellelin.BTA.Model.T_PVR_ref> pvrRefParser ,
				IParser<XElement, Bellelin.BTA.Model.T_Channel_ref> channelRefParser ,
				IParser<XElement, Bellelin.BTA.Model.T_ContentCategory_ref> contentCategoryRefParser ,
				IParser<XElement, Bellelin.BTA.Model.T_BTABanner> btaBannerParser 
				)
			{
				_AppRefParser = appRefParser ?? throw new System.ArgumentNullException("appRefParser"); 
				_MovieRefParser = movieRefParser ?? throw new System.ArgumentNullException("movieRefParser"); 
				_ProgramRefParser = programRefParser ?? throw new System.ArgumentNullException("programRefParser"); 
				_PvrRefParser = pvrRefParser ?? throw new System.ArgumentNullException("pvrRefParser"); 
				_ChannelRefParser = channelRefParser ?? throw new System.ArgumentNullException("channelRefParser"); 
				_ContentCategoryRefParser = contentCategoryRefParser ?? throw new System.ArgumentNullException("contentCategoryRefParser"); 
				_BTABannerParser = btaBannerParser ?? throw new System.ArgumentNullException("btaBannerParser") 
				;
			}

			public Bellelin.BTA.Model.T_DisplayItemSL Parse(System.Xml.Linq.XElement element)
			{
				Bellelin.BTA.Model.T_DisplayItemSL returnT_DisplayItemSL = null;
				if (element != null)
				{
					returnT_DisplayItemSL = new Bellelin.BTA.Model.T_DisplayItemSL();

					//Elements
					var elements = element.Elements();

					if (elements != null)
					{
						// Children are visited in document order, so each per-kind list keeps the
						// XML order of its own kind even when kinds are interleaved.
						foreach (System.Xml.Linq.XElement subElement in elements)
						{
				        	switch (subElement.Name.ToString())
				        	{
									case "AppRef":
									// Creating the list on first use leaves AppRefs null when the
									// element has no AppRef child; each reference kind below
									// follows the same pattern.
									if (returnT_DisplayItemSL.AppRefs == null)
									{
										returnT_DisplayItemSL.AppRefs = new System.Collections.Generic.List<Bellelin.BTA.Model.T_App_ref>();
									}
									// The parsed result is appended once per AppRef child, so for
									// three AppRef children the list holds three entries in their
									// XML order.
									returnT_DisplayItemSL.AppRefs.Add(_AppRefParser.Parse(subElement));
								break;
								case "MovieRef":
									if (returnT_DisplayItemSL.MovieRefs == null)
									{
										returnT_DisplayItemSL.MovieRefs = new System.Collections.Generic.List<Bellelin.BTA.Model.T_Movie_ref>();
									}
									returnT_DisplayItemSL.MovieRefs.Add(_MovieRefParser.Parse(subElement));
								break;
								case "ProgramRef":
									if (returnT_DisplayItemSL.ProgramRefs == null)
									{
										returnT_DisplayItemSL.ProgramRefs = new System.Collections.Generic.List<Bellelin.BTA.Model.T_Program_ref>();
									}
									returnT_DisplayItemSL.ProgramRefs.Add(_ProgramRefParser.Parse(subElement));
								break;
								case "PVRRef":
									if (returnT_DisplayItemSL.PvrRefs == null)
									{
										returnT_DisplayItemSL.PvrRefs = new System.Collections.Generic.List<Bellelin.BTA.Model.T_PVR_ref>();
									}
									returnT_DisplayItemSL.PvrRefs.Add(_PvrRefParser.Parse(subElement));
								break;
								case "ChannelRef":
									if (returnT_DisplayItemSL.ChannelRefs == null)
									{
										returnT_DisplayItemSL.ChannelRefs = new System.Collections.Generic.List<Bellelin.BTA.Model.T_Channel_ref>();
									}
									returnT_DisplayItemSL.ChannelRefs.Add(_ChannelRefParser.Parse(subElement));
								break;
								case "ContentCategoryRef":
									if (returnT_DisplayItemSL.ContentCategoryRefs == null)
									{
										returnT_DisplayItemSL.ContentCategoryRefs = new System.Collections.Generic.List<Bellelin.BTA.Model.T_ContentCategory_ref>();
									}
									returnT_DisplayItemSL.ContentCategoryRefs.Add(_ContentCategoryRefParser.Parse(subElement));
								break;
												case "Banner":
									// Banner is single-valued: if several Banner children appear,
									// only the last parsed one is kept.
									returnT_DisplayItemSL.BtaBanner = _BTABannerParser.Parse(subElement);
								break;
				        		default:
									break;
							}
						}
					}

					//Attributes
					var atts = element.Attributes();
					if (atts != null)
					{
						foreach (System.Xml.Linq.XAttribute att in atts)
						{
				        	switch (att.Name.ToString())
				        	{
					        			            // count is parsed with int.Parse, so a non-numeric
					        			            // or empty value throws FormatException and aborts
					        			            // the whole item.
					        			            case "count":
				                returnT_DisplayItemSL.CountByServer = int.Parse(att.Value);
				                break;
			                			            case "groupingType":
				                // The attribute text is compared with == against each entry's
				                // Name; when no entry matches, FirstOrDefault yields the default
				                // value of the element type.
				                returnT_DisplayItemSL.GroupingType = Bellelin.BTA.Model.T_GroupingTypeEnumerator.Values.FirstOrDefault(v => v.Name == att.Value);
				                break;
			                			            default:
								break;
						}
					}
				}		
			}

				return returnT_DisplayItemSL;				
		}
	}
}
