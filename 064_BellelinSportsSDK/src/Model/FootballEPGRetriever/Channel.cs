/*
 * Holds a channel's number, logo, type, language and team id, each tagged with a short lower-case
 * wire name that a matching string constant repeats; keep each constant equal to its attribute
 * name.
 */
using System;
using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
	public class Channel
	{
		#region Properties

        public const string PropertyNumber = "nr";
        [DataMember(Name = "nr")]
        public int Number { get; set; }

        public const string PropertyLogo = "logo";
        [DataMember(Name = "logo")]
        public string Logo { get; set; }

        public const string PropertyType = "type";
        [DataMember(Name = "type")]
        public string Type { get; set; }

        public const string PropertyLanguage = "lang";
        [DataMember(Name = "lang")]
        public string Language { get; set; }

        /// <summary>
        /// TeamId is a string here, while the other models in this folder carry team ids as int, so
        /// matching a channel to a team means comparing text, not numbers.
        /// </summary>
        public const string PropertyTeamId = "team_id";
        [DataMember(Name = "team_id")]
        public string TeamId { get; set; }

		#endregion
	}
}
