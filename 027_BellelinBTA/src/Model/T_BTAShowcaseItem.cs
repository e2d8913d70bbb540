using Bellelin.BTA.Model.Constants;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// One showcase entry; each reference kind is a separate list and any of them may be null.
    /// </summary>
    public class T_BTAShowcaseItem
    {
        public const string PropertyBanner              = "Banner";
        public const string PropertyProgramReference    = "ProgramRef";
        public const string PropertyMovieReference      = "MovieRef";
        public const string PropertyChannelReference    = "ChannelRef";
        public const string PropertyAppReference        = "AppRef";
        public const string PropertyPVRReference        = "PVRRef";
        /// <summary>
        /// Lower-case names must match the server's element or attribute exactly.
        /// </summary>
        public const string PropertyCountByServer       = "count";
        public const string PropertyGroupingType        = "groupingType";

        /// <summary>
        /// Banner property based on BTA-31996.
        /// </summary>
        [DataMember(Name = PropertyBanner)]
        public List<T_BTABanner> Banners { get; set; }

        /// <summary>
        /// ProgramRef property based on BTA-31996.
        /// </summary>
        [DataMember(Name = PropertyProgramReference)]
        public List<T_Program_ref> ProgramReferences { get; set; }

        /// <summary>
        /// MovieRef property based on BTA-31996.
        /// </summary>
        [DataMember(Name = PropertyMovieReference)]
        public List<T_Movie_ref> MovieReferences { get; set; }

        /// <summary>
        /// ChannelRef property based on BTA-31996.
        /// </summary>
        [DataMember(Name = PropertyChannelReference)]
        public List<T_Channel_ref> ChannelReferences { get; set; }

        /// <summary>
        /// AppRef property based on BTA-31996.
        /// </summary>
        [DataMember(Name = PropertyAppReference)]
        public List<T_App_ref> AppReferences { get; set; }

        /// <summary>
        /// PvrRef property based on BTA-31996.
        /// </summary>
        [DataMember(Name = PropertyPVRReference)]
        public List<T_PVR_ref> PVRReferences { get; set; }

        /// <summary>
        /// Count property based on BTA-31996.
        /// </summary>
        [DataMember(Name = PropertyCountByServer)]
        public int CountByServer { get; set; }

        /// <summary>
        /// GroupingType property based on BTA-31996.
        /// </summary>
        [DataMember(Name = PropertyGroupingType)]
        public T_GroupingTypeEnumerator GroupingType { get; set; }
    }
}
