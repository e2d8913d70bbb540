/*
 * Maps a user element onto a new user-info object by each child's name. Text fields are copied,
 * and the type and status fields are looked up in their closed value sets. Flags go through
 * bool.Parse, and the ratings list comes from the injected rating parser. A null element returns
 * null at once; unknown children are skipped and a repeated child overwrites the earlier value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Bellelin.Core;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	internal class UserInfoParser : ParserBase<XElement, T_UserInfo>
	{
		private readonly IParser<XElement, T_RatingInformation> _RatingInformationParser;
		
		
		#region Constructors

		public UserInfoParser (IParser<XElement, T_RatingInformation> ratingInformationParser)
		{
			_RatingInformationParser = ratingInformationParser ?? throw new System.ArgumentNullException(nameof(ratingInformationParser));
		}

		#endregion
		protected override T_UserInfo Parse(XElement element)
		{
			if (element == null)
				return null;

			T_UserInfo instance = new T_UserInfo();

			foreach (var child in element.Elements())
			{
				var name = child.Name.ToString();
					
				switch (name)
				{
					case "UserType":
						// First compares against each instance's schema Value and throws
						// InvalidOperationException when none matches, so an unrecognised user
						// type aborts the parse.
						instance.UserType = T_ClientUserType.Values.First(v => v.Value == child.Value);
					break;
					case "UID":
						instance.Uid = child.Value;
					break;
					case "UserLogin":
						instance.UserLogin = child.Value;
					break;
					case "Nickname":
						instance.Nickname = child.Value;
					break;
					case "UserMail":
						instance.UserMail = child.Value;
					break;
					case "UserStatus":
						instance.UserStatus = T_UserStatus.Values.First(v => v.Value == child.Value);
					break;
					case "MemberStatus":
						instance.MemberStatus = T_MemberStatus.Values.First(v => v.Value == child.Value);
					break;
					case "PersonalPIN":
						instance.PersonalPin = child.Value;
					break;
					case "UserPictureURL":
						instance.UserPictureUrl = child.Value;
					break;
					case "EnablePurchasePIN":
						// bool.Parse accepts true or false in any case with surrounding spaces, so
						// " True " parses but "1" throws FormatException.
						instance.EnablePurchasePin = bool.Parse(child.Value);
					break;
					case "ApplyParentalControls":
						instance.ApplyParentalControls = bool.Parse(child.Value);
					break;
					case "LockUnratedShows":
						instance.LockUnratedShows = bool.Parse(child.Value);
					break;
					case "ShowAllTitles":
						instance.ShowAllTitles = bool.Parse(child.Value);
					break;
					case "ShowGuideInformation":
						instance.ShowGuideInformation = bool.Parse(child.Value);
					break;
					case "UILanguageType":
						instance.UiLanguageType = child.Value;
					break;
					case "AudioLanguageType":
						instance.AudioLanguageType = child.Value;
					break;
					case "CatalogLanguageType":
						instance.CatalogLanguageType = child.Value;
					break;
					case "RatingsList":
						// Copying into a List runs the rating parser on every Rating child at
						// once, in document order; other child names under RatingsList are
						// ignored.
						instance.RatingsList = new List<T_RatingInformation>(child.Elements("Rating").Select(e => _RatingInformationParser.Parse(e)));
					break;
				}
			}
		
			foreach (var attr in element.Attributes())
			{
				var name = attr.Name.ToString();
			}
			
			return instance;
		}
	}
}
