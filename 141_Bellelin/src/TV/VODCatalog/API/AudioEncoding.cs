/*
 * Defines the audio encoding values, each pairing a member name with a lowercase string value.
 */
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.VODCatalog.API
{
    /// <summary>
    ///     Audio encoding - e.g. "mp3", "aac"
    /// </summary>
    public class AudioEncoding : EnumerationValue<string>
    {
        /// <summary>
        /// Protected, so new values come only from subclasses.
        /// </summary>
        protected AudioEncoding(string name, string value) : base (name, value) { }


        public static AudioEncoding MP3 = new AudioEncoding (nameof (MP3), "mp3");
        public static AudioEncoding AAC = new AudioEncoding (nameof (AAC), "aac");
    }
}
