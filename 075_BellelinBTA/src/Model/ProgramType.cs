using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Bellelin.BTA.Model
{
	/// <summary>
	/// Type of program
	/// </summary>
	[DebuggerDisplay("{Name}")]
	public sealed class ProgramType
	{
		/// <summary>
		/// The constructor is private, so only the instances below exist and they compare by
		/// reference. Name is not unique: both SportingEvent and Special carry "SportingEvent", and
		/// SportsAnthology carries "Special". Use Value or the instance itself when you need to
		/// tell types apart, not Name.
		/// </summary>
		private ProgramType(string name, string value)
		{
			this.Name = name ?? throw new ArgumentNullException(nameof(name));
			this.Value = value ?? throw new ArgumentNullException(nameof(value));
		}

		/// <summary>
		/// Contains the undefined value
		/// </summary>
		public static readonly ProgramType Undefined = null;

		/// <summary>
		/// Arts program type
		/// </summary>
		public static readonly ProgramType Arts = new ProgramType("Arts", "AR");

		/// <summary>
		/// Cartoon program type
		/// </summary>
		public static readonly ProgramType Cartoon = new ProgramType("Cartoon", "CA");

		/// <summary>
		/// Childrens show program type
		/// </summary>
		public static readonly ProgramType ChildrensShow = new ProgramType("ChildrensShow", "CH");

		/// <summary>
		/// Cinema program type
		/// </summary>
		public static readonly ProgramType Cinema = new ProgramType("Cinema", "CI");

		/// <summary>
		/// Childrens special program type
		/// </summary>
		public static readonly ProgramType ChildrensSpecial = new ProgramType("ChildrensSpecial", "CS");

		/// <summary>
		/// Filler program type
		/// </summary>
		public static readonly ProgramType Filler = new ProgramType("Filler", "FI");

		/// <summary>
		/// Finance program type
		/// </summary>
		public static readonly ProgramType Finance = new ProgramType("Finance", "FN");

		/// <summary>
		/// First run syndicated program type
		/// </summary>
		public static readonly ProgramType FirstRunSyndicated = new ProgramType("FirstRunSyndicated", "FS");

		/// <summary>
		/// Game show program type
		/// </summary>
		public static readonly ProgramType GameShow = new ProgramType("GameShow", "GS");

		/// <summary>
		/// Hobbies Craft program type
		/// </summary>
		public static readonly ProgramType HobbiesCraft = new ProgramType("HobbiesCraft", "HC");

		/// <summary>
		/// Health program type
		/// </summary>
		public static readonly ProgramType Health = new ProgramType("Health", "HE");

		/// <summary>
		/// Instructional program type
		/// </summary>
		public static readonly ProgramType Instructional = new ProgramType("Instructional", "IN");

		/// <summary>
		/// Miniseries program type
		/// </summary>
		public static readonly ProgramType Miniseries = new ProgramType("Miniseries", "MI");

		/// <summary>
		/// Music special program type
		/// </summary>
		public static readonly ProgramType MusicSpecial = new ProgramType("MusicSpecial", "MS");

		/// <summary>
		/// Music program type
		/// </summary>
		public static readonly ProgramType Music = new ProgramType("Music", "MU");

		/// <summary>
		/// Movie program type
		/// </summary>
		public static readonly ProgramType Movie = new ProgramType("Movie", "MV");

		/// <summary>
		/// News program type
		/// </summary>
		public static readonly ProgramType News = new ProgramType("News", "NE");

		/// <summary>
		/// Network series program type
		/// </summary>
		public static readonly ProgramType NetworkSeries = new ProgramType("NetworkSeries", "NW");

		/// <summary>
		/// Other program type
		/// </summary>
		public static readonly ProgramType Other = new ProgramType("Other", "OT");

		/// <summary>
		/// Pelicula program type
		/// </summary>
		public static readonly ProgramType Pelicula = new ProgramType("Pelicula", "PE");

		/// <summary>
		/// Playoff sports program type
		/// </summary>
		public static readonly ProgramType PlayoffSports = new ProgramType("PlayoffSports", "PL");

		/// <summary>
		/// Pseudo sports program type
		/// </summary>
		public static readonly ProgramType PseudoSports = new ProgramType("PseudoSports", "PS");

		/// <summary>
		/// Public affairs program type
		/// </summary>
		public static readonly ProgramType PublicAffairs = new ProgramType("PublicAffairs", "PU");

		/// <summary>
		/// Religious program type
		/// </summary>
		public static readonly ProgramType Religious = new ProgramType("Religious", "RE");

		/// <summary>
		/// Special program type
		/// </summary>
		public static readonly ProgramType SportsAnthology = new ProgramType("Special", "SA");

		/// <summary>
		/// Sporting event program type
		/// </summary>
		public static readonly ProgramType SportingEvent = new ProgramType("SportingEvent", "SE");

		/// <summary>
		/// Daytime soap program type
		/// </summary>
		public static readonly ProgramType DaytimeSoap = new ProgramType("DaytimeSoap", "SO");

		/// <summary>
		/// Sporting event program type (yes, duplicate value)
		/// </summary>
		public static readonly ProgramType Special = new ProgramType("SportingEvent", "SP");

		/// <summary>
		/// Sports related program type
		/// </summary>
		public static readonly ProgramType SportsRelated = new ProgramType("SportsRelated", "SR");

		/// <summary>
		/// Syndicated program type
		/// </summary>
		public static readonly ProgramType Syndicated = new ProgramType("Syndicated", "SY");

		/// <summary>
		/// Team vs team program type
		/// </summary>
		public static readonly ProgramType TeamVsTeam = new ProgramType("TeamVsTeam", "TM");

		/// <summary>
		/// Talk show program type
		/// </summary>
		public static readonly ProgramType TalkShow = new ProgramType("TalkShow", "TS");

		/// <summary>
		/// TV movie program type
		/// </summary>
		public static readonly ProgramType TVMovie = new ProgramType("TVMovie", "TV");



		/// <summary>
		/// Lists all the possible values
		/// </summary>
		public static readonly IEnumerable<ProgramType> Values = new List<ProgramType>
		{
			Arts, Cartoon, ChildrensShow, Cinema, ChildrensSpecial, Filler, Finance, FirstRunSyndicated, GameShow, HobbiesCraft, Health, Instructional, Miniseries, MusicSpecial, Music, Movie, News, NetworkSeries, Other, Pelicula, PlayoffSports, PseudoSports, PublicAffairs, Religious, SportsAnthology, SportingEvent, DaytimeSoap, Special, SportsRelated, Syndicated, TeamVsTeam, TalkShow, TVMovie
		}.AsReadOnly();


		/// <summary>
		/// Value is the two-letter code, and each instance in the list has a different one. Name is
		/// only a display label; ToString and the debugger show it, so two different types can
		/// print identically.
		/// </summary>
		internal string Value { get; }

		/// <summary>
		/// Gets the name
		/// </summary>
		public string Name { get; }

		/// <inheritdoc />
		public override string ToString() => nameof(ProgramType) + "." + Name;
	} //-->END CLASS DEFINITION ProgramType
} //-->END NAMESPACE Bellelin.BTA.Model
