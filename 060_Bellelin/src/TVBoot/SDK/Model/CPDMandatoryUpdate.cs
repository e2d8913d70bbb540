using System;

namespace Bellelin.TVBoot.SDK.Model
{
    /// <summary>
    /// Minimum app versions for each platform. A missing section stays null.
    /// </summary>
    public class CPDMandatoryUpdate
    {
        public virtual CPDMandatoryUpdateAndroid Android { get; set; }
        public virtual CPDMandatoryUpdateIOS iOS { get; set; }
        public virtual CPDMandatoryUpdateWindows Windows { get; set; }
    }
    public class CPDMandatoryUpdateAndroid
    {
        public virtual int? MinimalBuildNumber { get; set; }
        /// <summary>
        /// Kept as a string, so any comparison with the running version happens wherever this value
        /// is consumed.
        /// </summary>
        public virtual string MinimumVersion { get; set; }
        public virtual string PackageName { get; set; }
    }
    public class CPDMandatoryUpdateIOS
    {
        public virtual string MinimumVersion { get; set; }
        public virtual Uri UpdateLink { get; set; }
    }

    public class CPDMandatoryUpdateWindows
    {
        public virtual string WindowsPhoneMinimumVersion { get; set; }
        public virtual string WindowsMinimumVersion { get; set; }
    }
}
