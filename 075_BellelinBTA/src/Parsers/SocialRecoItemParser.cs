/*
 * Collects the references inside one social recommendation item into a T_SocialReco_Item, adding
 * each parsed entry through its Add method in the order the children appear. MovieRef and AppRef
 * children each go to their own injected parser. Program references are handed to the program
 * parser as the whole item element, not as a single child. A null element yields null, and an item
 * with no recognised children comes back empty.
 */
using Bellelin.BTA.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
	internal class SocialRecoItemParser : ParserBase<XElement, T_SocialReco_Item>
	{
		private readonly IParser<XElement, T_Movie_ref> _MovieRefParser;

		private readonly IParser<XElement, T_App_ref> _AppRefParser;

		private readonly IParser<XElement, G_SocialProgram> _SocialProgramParser;

		public SocialRecoItemParser(IParser<XElement, T_Movie_ref> movieRefParser, IParser<XElement, T_App_ref> appRefParser, IParser<XElement, G_SocialProgram> socialProgramParser)
		{
			this._MovieRefParser = (movieRefParser ?? throw new ArgumentNullException("movieRefParser"));
			this._AppRefParser = (appRefParser ?? throw new ArgumentNullException("appRefParser"));
			this._SocialProgramParser = (socialProgramParser ?? throw new ArgumentNullException("socialProgramParser"));
		}

		protected override T_SocialReco_Item Parse(XElement element)
		{
            T_SocialReco_Item result = null;
            if (element != null)
            {
                result = new T_SocialReco_Item();
                // Stops the same program from being added twice when both ProgRefNo and ChannelRef
                // are present.
                bool programAdded = false;
                foreach (XElement current in element.Elements())
                {
                    string name = current.Name.ToString();

                    if (name != "MovieRef")
                    {
                        if (name != "AppRef")
                        {
                            // Any other name moves on to the next child; only the two program
                            // names fall through to the block below.
                            if (!(name == "ProgRefNo" || name == "ChannelRef"))
                                continue;
                        }
                        else
                        {
                            result.Add(_AppRefParser.Parse(current));
                            continue;
                        }
                    }
                    else
                    {
                        result.Add(_MovieRefParser.Parse(current));
                        continue;
                    }
                    // ProgRefNo and ChannelRef together describe one program, parsed from the item
                    // element once, at the first of them.
                    if (!programAdded)
                    {
                        // Example: children MovieRef, ChannelRef, ProgRefNo, AppRef give three
                        // adds in this order: movie, program, app. The ProgRefNo child adds
                        // nothing because the flag is already set.
                        result.Add(_SocialProgramParser.Parse(element));
                        programAdded = true;
                    }
                }
                foreach (XAttribute attribute in element.Attributes())
                {
                    string attributeName = attribute.Name.ToString();
                }
            }
            return result;
		}
	}
}
