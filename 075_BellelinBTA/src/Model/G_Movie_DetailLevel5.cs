using System;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// This class contains the detail level 5 of a movie that is delivered by BTA toplevel webservice.
    /// 
    /// It enriches the order selection and order placement
    /// </summary>
    public class G_Movie_DetailLevel5
    {
        /// <summary>
        /// Element name of the level-5 wrapper; this smallest level carries only what order
        /// selection and order placement need.
        /// </summary>
        internal const String PropertyDetailLevel5 = "DetailLevel5";

        internal const String PropertyTitle = "Title";
        internal const String PropertyExternalId = "ExternalID";
        internal const String PropertyJpeg = "JPEG";
        internal const String PropertyLanguageType = "LanguageType";

        //Fields
        public string DetailLevel5 { get; set; }

        public string Title { get; set; }

        public string ExternalId { get; set; }

        public string Jpeg { get; set; }

        public string LanguageType { get; set; }
    }
}
