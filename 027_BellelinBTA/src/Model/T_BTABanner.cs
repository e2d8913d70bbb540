/*
 * Holds one banner: text, an image URL, an optional end date and an action link, each serialized
 * under its constant's name.
 */
using Bellelin.BTA.Model.Constants;
using System;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class T_BTABanner
    {
        public const string PropertyEndDate                 = "Enddate";
        public const string PropertyBannerAdActionLink      = "BanneradActionLink";
        public const string PropertyText                    = "Text";
        public const string PropertyImageUrl                = "ImageURL";
        
        /// <summary>
        /// Nullable, so a banner without an end date keeps EndDate null rather than a default
        /// DateTime.
        /// </summary>
        [DataMember(Name = PropertyEndDate)]
        public DateTime? EndDate { get; set; }

        [DataMember(Name = PropertyBannerAdActionLink)]
        public T_BTABannerAdActionLink BannerAdActionLink { get; set; }

        [DataMember(Name = PropertyText)]
        public string Text { get; set; }

        [DataMember(Name = PropertyImageUrl)]
        public string ImageUrl { get; set; }
    }

}
