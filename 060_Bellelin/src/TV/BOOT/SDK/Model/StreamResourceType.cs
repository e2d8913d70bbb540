/*
 * Defines stream resource kinds as named string enumeration values; the protected constructor
 * limits instances to static fields such as OTT, the only one declared here.
 */
using Bellelin.Core.Enumeration;
using Bellelin.TVBoot.SDK.Model;


namespace Bellelin.TV.BOOT.SDK.Model
{
    public class StreamResourceType : EnumerationValue<string>
    {
        #region Constructors Region
        protected StreamResourceType(string name, string value) : base(name, value)
        {
        }

        public static readonly StreamResourceType OTT = new StreamResourceType("OTT", "OTT");
        #endregion
    }
}
