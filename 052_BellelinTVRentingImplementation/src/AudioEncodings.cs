/*
 * Collects the known audio encodings in a static list, which each instance hands to the base
 * enumeration on construction.
 */
using Bellelin.Core.Enumeration;
using System.Collections.Generic;

namespace Bellelin.TV.Renting.Implementation
{
    public class AudioEncodings
        : Enumeration<AudioEncoding>
    {
        public static IEnumerable<AudioEncoding> Values = new List<AudioEncoding>
        {
            AudioEncoding.MP3,
            AudioEncoding.AAC,
        };

        public AudioEncodings()
            : base(Values)
        {
        }
    }
}
