/*
 * Groups the app-rating settings per platform, with separate Android and iOS classes whose
 * nullable fields are null when no value was given.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.TVBoot.SDK.Model
{
    public class CPDAppRating
    {
        public virtual CPDAppRatingAndroid Android { get; set; }
        /// <summary>
        /// Only the iOS settings carry rating questions, a store link and a reset version kept as a
        /// string.
        /// </summary>
        public virtual CPDAppRatingIOS iOS { get; set; }
    }
    public class CPDAppRatingAndroid
    {
        /// <summary>
        /// The Android reset threshold is a nullable int.
        /// </summary>
        public virtual int? ResetMinimalBuildNumber { get; set; }
        public virtual bool? AppRatingEnabled { get; set; }
        public virtual int? NumberOfStreamStarts { get; set; }
    }


    public class CPDAppRatingIOS
    {
        public virtual bool? AppRatingEnabled { get; set; }
        public virtual List<AppRatingIOSQuestion> AppRatingQuestion { get; set; }
        public virtual string AppRatingResetVersion { get; set; }
        public virtual int? AppRatingNumOfStreamingStarts { get; set; }
        public virtual Uri AppRatingStoreLink { get; set; }

    }
}
