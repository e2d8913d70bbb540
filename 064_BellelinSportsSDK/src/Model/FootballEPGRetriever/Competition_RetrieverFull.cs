/*
 * Adds to Competition the further competition fields the service sends. These are an IdalgoId,
 * default start and end schedule offsets, a date span, flags for EPG handling and domestic status,
 * French, Dutch, short, provider and IdalgoName names, a news channel id, and a set of content
 * flags. Only the keys listed in the Property constants are added here. The last seven members are
 * marked IsRequired = false, and HasContent alone among them is nullable.
 */
using System;
using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    /// <summary>
    /// This class extends the main Competition POCO in order to represent the full content of the web service response.
    /// </summary>
    public class Competition_RetrieverFull : Competition
    {
        #region Member Variables From Service Response

        public const string PropertyIdalgoId = "IdalgoId";
        /// <summary>
        /// The two schedule offsets are plain int, with no unit fixed in this class. A missing
        /// value reads 0.
        /// </summary>
        public const string PropertyDefaultStartScheduleOffset = "DefaultStartScheduleOffset";
        public const string PropertyDefaultEndScheduleOffset = "DefaultEndScheduleOffset";
        public const string PropertyFromDate = "FromDate";
        public const string PropertyToDate = "ToDate";
        public const string PropertyManageEPG = "ManageEPG";
        /// <summary>
        /// The payload key is Domestic, while the property is IsDomestic.
        /// </summary>
        public const string PropertyIsDomestic = "Domestic";
        public const string PropertyNameInFrench = "NameFR";
        public const string PropertyNameInDutch = "NameNL";
        public const string PropertyShortName = "ShortName";
        public const string PropertyProvider = "Provider";
        public const string PropertyIdalgoName = "IdalgoName";
        /// <summary>
        /// The key is spelled NewsChannelID with an upper-case ID, unlike the Id suffix used
        /// elsewhere.
        /// </summary>
        public const string PropertyNewsChannelId = "NewsChannelID";
        public const string PropertyHasContent = "HasContent";
        public const string PropertyShowNews = "ShowNews";
        public const string PropertyShowLives = "ShowLives";
        public const string PropertyShowVideos = "ShowVideos";
        public const string PropertyShowStats = "ShowStats";
        public const string PropertyHasVideoContent = "HasVideoContent";

        #endregion

        #region Properties

        #region IdalgoId

        [DataMember(Name = "IdalgoId")]
        public int IdalgoId
        {
            get;
            set;
        }

        #endregion

        #region DefaultStartScheduleOffset

        [DataMember(Name = "DefaultStartScheduleOffset")]
        public int DefaultStartScheduleOffset
        {
            get;
            set;
        }

        #endregion
        
        #region DefaultEndScheduleOffset

        [DataMember(Name = "DefaultEndScheduleOffset")]
        public int DefaultEndScheduleOffset
        {
            get;
            set;
        }

        #endregion

        #region FromDate

        /// <summary>
        /// FromDate and ToDate are non-nullable, so an unset bound reads DateTime.MinValue.
        /// </summary>
        [DataMember(Name = "FromDate")]
        public DateTime FromDate
        {
            get;
            set;
        }

        #endregion

        #region ToDate
        
        [DataMember(Name = "ToDate")]
        public DateTime ToDate
        {
            get;
            set;
        }

        #endregion

        #region ManageEPG

        /// <summary>
        /// ManageEPG and IsDomestic are plain bool and read false when absent.
        /// </summary>
        [DataMember(Name = "ManageEPG")]
        public bool ManageEPG
        {
            get;
            set;
        }

        #endregion

        #region IsDomestic

        [DataMember(Name = "Domestic")]
        public bool IsDomestic
        {
            get;
            set;
        }

        #endregion

        #region NameInFrench

        [DataMember(Name = "NameFR")]
        public string NameInFrench
        {
            get;
            set;
        }

        #endregion

        #region NameInDutch

        [DataMember(Name = "NameNL")]
        public string NameInDutch
        {
            get;
            set;
        }

        #endregion

        #region ShortName

        [DataMember(Name = "ShortName")]
        public string ShortName
        {
            get;
            set;
        }

        #endregion

        #region Provider

        [DataMember(Name = "Provider")]
        public string Provider
        {
            get;
            set;
        }

        #endregion

        #region IdalgoName

        [DataMember(Name = "IdalgoName")]
        public string IdalgoName
        {
            get;
            set;
        }

        #endregion

        #region NewsChannelId

        /// <summary>
        /// IsRequired = false is the DataMember default, so a missing NewsChannelID leaves 0. That
        /// 0 cannot be told apart from a real channel 0.
        /// </summary>
        [DataMember(Name = "NewsChannelID", IsRequired = false)]
        public int NewsChannelId
        {
            get;
            set;
        }

        #endregion

        #region HasContent

        /// <summary>
        /// HasContent is a Nullable&lt;bool&gt; and so has three states: true, false, and null when
        /// the service leaves it out or sends null. The Show flags below are plain bool and read
        /// false when absent.
        /// </summary>
        [DataMember(Name = "HasContent", IsRequired = false)]
        public Nullable<bool> HasContent
        {
            get;
            set;
        }

        #endregion

        #region ShowNews

        [DataMember(Name = "ShowNews", IsRequired = false)]
        public bool ShowNews
        {
            get;
            set;
        }

        #endregion

        #region ShowLives

        [DataMember(Name = "ShowLives", IsRequired = false)]
        public bool ShowLives
        {
            get;
            set;
        }

        #endregion

        #region ShowVideos

        [DataMember(Name = "ShowVideos", IsRequired = false)]
        public bool ShowVideos
        {
            get;
            set;
        }

        #endregion

        #region ShowStats

        [DataMember(Name = "ShowStats", IsRequired = false)]
        public bool ShowStats
        {
            get;
            set;
        }

        #endregion

        #region HasVideoContent

        [DataMember(Name = "HasVideoContent", IsRequired = false)]
        public bool HasVideoContent
        {
            get;
            set;
        }

        #endregion

        #endregion
    }
}
