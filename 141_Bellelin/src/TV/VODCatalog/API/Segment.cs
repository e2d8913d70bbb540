using Bellelin.Core.Enumeration;

namespace Bellelin.TV.VODCatalog.API
{
    /// <summary>
    ///     Represents which list of categories must be displayed in vod (user choice). For now there are 2
    ///     segments :  NL (value = nl), FR (value = fr)
    /// </summary>
    public class Segment : EnumerationValue<string>
    {
        /// <summary>
        /// Protected so that the static fields below are the only instances.
        /// </summary>
        protected Segment(string name, string value) : base(name, value) { }

        /// <summary>
        /// The value is a two-letter language code that is passed to the browse calls. The name is
        /// a literal, not nameof.
        /// </summary>
        public static Segment Dutch = new Segment("Dutch", "nl");
        public static Segment French = new Segment("French", "fr");
    }
}
