/*
 * Reads a user's profile from an XML element. Text children are copied as strings, flags go
 * through bool.Parse, and three enumerated values are looked up by name in their Values lists. The
 * RatingsList child is expanded through the injected rating-information parser. Unknown children
 * and all attributes are ignored, and a repeated child keeps its last value.
 */
using Bellelin.BTA.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class UserInfoParser : BTAParserBase, IParser<XElement, T_UserInfo>
    {
        private readonly IParser<XElement, T_RatingInformation> _RatingInformationParser;

        public UserInfoParser(IParser<XElement, T_RatingInformation> ratingInformationParser)
        {
            // A null parser is rejected here, so Parse never has to check it.
            _RatingInformationParser = ratingInformationParser ?? throw new ArgumentNullException(nameof(ratingInformationParser));
        }

        public T_UserInfo Parse(XElement element)
        {
            // Returns early on null input, so the rest of the method always has an element to
            // read.
            if (element == null) return null;

            var iResult = new T_UserInfo();
            foreach (var iChild in element.Elements())
            {
                var iName = iChild.Name.ToString();
                switch (iName)
                {
                    case "UserType":
                        // The lookup is exact and case-sensitive on Name; text with no match sets
                        // FirstOrDefault's default rather than throwing. UserStatus and
                        // MemberStatus below work the same way.
                        iResult.UserType = T_ClientUserType.Values.FirstOrDefault(v => v.Name == iChild.Value);
                        break;
                    case "UID":
                        iResult.Uid = iChild.Value;
                        break;
                    case "UserLogin":
                        iResult.UserLogin = iChild.Value;
                        break;
                    case "Nickname":
                        iResult.Nickname = iChild.Value;
                        break;
                    case "UserMail":
                        iResult.UserMail = iChild.Value;
                        break;
                    case "UserStatus":
                        iResult.UserStatus = T_UserStatus.Values.FirstOrDefault(v => v.Name == iChild.Value);
                        break;
                    case "MemberStatus":
                        iResult.MemberStatus = T_MemberStatus.Values.FirstOrDefault(v => v.Name == iChild.Value);
                        break;
                    case "PersonalPIN":
                        // The PIN is stored as the raw element text; it is not parsed or checked
                        // here.
                        iResult.PersonalPin = iChild.Value;
                        break;
                    case "UserPictureURL":
                        iResult.UserPictureUrl = iChild.Value;
                        break;
                    case "EnablePurchasePIN":
                        // bool.Parse takes "true" or "false" in any case. Anything else, including
                        // an empty element, throws FormatException and aborts the whole parse. The
                        // other flags below follow this rule.
                        iResult.EnablePurchasePin = bool.Parse(iChild.Value);
                        break;
                    case "ApplyParentalControls":
                        iResult.ApplyParentalControls = bool.Parse(iChild.Value);
                        break;
                    case "LockUnratedShows":
                        iResult.LockUnratedShows = bool.Parse(iChild.Value);
                        break;
                    case "ShowAllTitles":
                        iResult.ShowAllTitles = bool.Parse(iChild.Value);
                        break;
                    case "ShowGuideInformation":
                        iResult.ShowGuideInformation = bool.Parse(iChild.Value);
                        break;
                    case "UILanguageType":
                        iResult.UiLanguageType = iChild.Value;
                        break;
                    case "AudioLanguageType":
                        iResult.AudioLanguageType = iChild.Value;
                        break;
                    case "CatalogLanguageType":
                        iResult.CatalogLanguageType = iChild.Value;
                        break;
                    case "RatingsList":
                        // Only direct Rating children of RatingsList are parsed, in document
                        // order. A RatingsList with no Rating children yields an empty list, and a
                        // second RatingsList replaces the first.
                        iResult.RatingsList = new List<T_RatingInformation>(iChild.Elements("Rating").Select(e => _RatingInformationParser.Parse(e)));
                        break;
                }
            }
            foreach (var iAttribute in element.Attributes())
            {
                var iName = iAttribute.Name.ToString();
                switch (iName)
                {
                }
            }

            return iResult;
        }
    }
}
