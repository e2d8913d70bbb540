/*
 * Records one broadcast slot for a match: when it airs and, for French and for Dutch, the channel
 * id, channel number, label, call code, program description and TV-guide program key. Every
 * channel and program field comes as an FR/NL pair, so a caller picks the member that matches the
 * viewer's language. PackLanguage is a separate single string sent with the slot. On the wire,
 * each pair is told apart by an _FR or _NL suffix, which the Property constants carry and the
 * property names spell out as InFrench and InDutch.
 */
using System;
using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    public class CompetitionMatchSchedule
    {
        #region Member Variables

        public const string PropertyScheduleDate = "ScheduleDate";
        /// <summary>
        /// Channel ids and numbers are plain int. A language with no channel therefore reads 0
        /// rather than null, and an absent channel cannot be told apart from one numbered 0.
        /// </summary>
        public const string PropertyChannelIdInFrench = "ChannelId_FR";
        public const string PropertyChannelIdInDutch = "ChannelId_NL";
        public const string PropertyChannelNumberInFrench = "ChannelNumber_FR";
        public const string PropertyChannelNumberInDutch = "ChannelNumber_NL";
        public const string PropertyChannelLabelInFrench = "ChannelLabel_FR";
        public const string PropertyChannelLabelInDutch = "ChannelLabel_NL";
        public const string PropertyChannelCallCodeInFrench = "ChannelCallCode_FR";
        public const string PropertyChannelCallCodeInDutch = "ChannelCallCode_NL";
        /// <summary>
        /// PackLanguage is one string, not split by language, and is stored as sent.
        /// </summary>
        public const string PropertyPackLanguage = "PackLanguage";
        public const string PropertyProgramDescriptionInFrench = "ProgramDescription_FR";
        public const string PropertyProgramDescriptionInDutch = "ProgramDescription_NL";
        /// <summary>
        /// The TV-guide keys have an underscore inside the name as well as before the language
        /// suffix (TVGuideEPG_ProgramKey_FR). Match them through these constants rather than by
        /// building the key from a pattern.
        /// </summary>
        public const string PropertyTVGuideEPGProgramKeyInFrench = "TVGuideEPG_ProgramKey_FR";
        public const string PropertyTVGuideEPGProgramKeyInDutch = "TVGuideEPG_ProgramKey_NL";

        #endregion

        #region Properties

        #region ScheduleDate

        /// <summary>
        /// Non-nullable, so an unset air date reads DateTime.MinValue.
        /// </summary>
        [DataMember(Name = "ScheduleDate")]
        public System.DateTime ScheduleDate
        {
            get;
            set;
        }

        #endregion

        #region ChannelIdInFrench

        [DataMember(Name = "ChannelId_FR")]
        public int ChannelIdInFrench
        {
            get;
            set;
        }

        #endregion

        #region ChannelIdInDutch

        [DataMember(Name = "ChannelId_NL")]
        public int ChannelIdInDutch
        {
            get;
            set;
        }

        #endregion

        #region ChannelNumberInFrench

        [DataMember(Name = "ChannelNumber_FR")]
        public int ChannelNumberInFrench
        {
            get;
            set;
        }

        #endregion

        #region ChannelNumberInDutch

        [DataMember(Name = "ChannelNumber_NL")]
        public int ChannelNumberInDutch
        {
            get;
            set;
        }

        #endregion

        #region ChannelLabelInFrench

        /// <summary>
        /// Labels, call codes, descriptions and program keys are strings and may be null when the
        /// payload omits them, unlike the int channel fields.
        /// </summary>
        [DataMember(Name = "ChannelLabel_FR")]
        public string ChannelLabelInFrench
        {
            get;
            set;
        }

        #endregion

        #region ChannelLabelInDutch

        [DataMember(Name = "ChannelLabel_NL")]
        public string ChannelLabelInDutch
        {
            get;
            set;
        }

        #endregion

        #region ChannelCallCodeInFrench

        [DataMember(Name = "ChannelCallCode_FR")]
        public string ChannelCallCodeInFrench
        {
            get;
            set;
        }

        #endregion

        #region ChannelCallCodeInDutch

        [DataMember(Name = "ChannelCallCode_NL")]
        public string ChannelCallCodeInDutch
        {
            get;
            set;
        }

        #endregion

        #region PackLanguage

        [DataMember(Name = "PackLanguage")]
        public string PackLanguage
        {
            get;
            set;
        }

        #endregion

        #region ProgramDescriptionInFrench

        [DataMember(Name = "ProgramDescription_FR")]
        public string ProgramDescriptionInFrench
        {
            get;
            set;
        }

        #endregion

        #region ProgramDescriptionInDutch

        [DataMember(Name = "ProgramDescription_NL")]
        public string ProgramDescriptionInDutch
        {
            get;
            set;
        }

        #endregion

        #region TVGuideEPGProgramKeyInFrench

        [DataMember(Name = "TVGuideEPG_ProgramKey_FR")]
        public string TVGuideEPGProgramKeyInFrench
        {
            get;
            set;
        }

        #endregion

        #region TVGuideEPGProgramKeyInDutch

        [DataMember(Name = "TVGuideEPG_ProgramKey_NL")]
        public string TVGuideEPGProgramKeyInDutch
        {
            get;
            set;
        }

        #endregion

        #endregion
    }
}
