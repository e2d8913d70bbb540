using Bellelin.BTA.Model.Constants;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Target of a banner click; each member is a different kind of destination, all nullable.
    /// </summary>
    public class T_BTABannerAdActionLink
    {
        public const string PropertyIMLPage             = "IMLPage";
        public const string PropertyHTMLPage            = "HTMLPage";
        public const string PropertyVODItem             = "VodItem";
        public const string PropertyProgramItem         = "ProgramItem";
        public const string PropertyAppItem             = "AppItem";
        public const string PropertyVODCategory         = "VodCategory";
        /// <summary>
        /// Holds a movie reference like VODItem but is serialized under a separate element name.
        /// </summary>
        public const string PropertyLinkVOD             = "LinkVoD";

        /// <summary>
        /// Url link
        /// </summary>
        [DataMember(Name = PropertyIMLPage)]
        public string IMLPage { get; set; }

        /// <summary>
        /// Url link
        /// </summary>
        [DataMember(Name = PropertyHTMLPage)]
        public string HTMLPage { get; set; }

        /// <summary>
        /// Movie reference
        /// </summary>
        [DataMember(Name = PropertyVODItem)]
        public T_Movie_ref VODItem { get; set; }

        /// <summary>
        /// Program reference
        /// </summary>
        [DataMember(Name = PropertyProgramItem)]
        public T_Program_ref ProgramItem { get; set; }

        /// <summary>
        /// Application reference
        /// </summary>
        [DataMember(Name = PropertyAppItem)]
        public T_App_ref AppItem { get; set; }

        /// <summary>
        /// Category id that correspond to a Movie category in VOD
        /// </summary>
        [DataMember(Name = PropertyVODCategory)]
        public string VODCategory { get; set; }
        /// <summary>
        /// Link VOD reference
        /// </summary>
        [DataMember(Name = PropertyLinkVOD)]
        public T_Movie_ref LinkVOD { get; set; }
    }

}
