/*
 * Defines audio encodings as enumeration values, each pairing an upper-case name with a lowercase
 * string value; only subclasses can add more.
 */
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.Renting.Implementation
{
    public class AudioEncoding
        : EnumerationValue<string>
    {
        public static AudioEncoding MP3 = new AudioEncoding("MP3", "mp3");
        public static AudioEncoding AAC = new AudioEncoding("AAC", "aac");

        protected AudioEncoding(string name, string value) : base(name, value)
        {
        }
    }
}
